/*
 * Supplies a view pager with its pages. The author fragment comes first at position 0, then the
 * home fragments in list order. Each tab title is French text picked from the page's category.
 */
using System;
using System.Collections.Generic;
using Android.Support.V4.App;
using com.weldetix.meditationssourire.Entities;
using Java.Lang;

namespace com.weldetix.meditationssourire.Fragment
{
    class FlashCardDeckAdapter : FragmentPagerAdapter
    {
        public List<HomeFragment> frags;
        AuthorFragment authfrag;

        public FlashCardDeckAdapter(FragmentManager fm, List<HomeFragment> frags, AuthorFragment authfrag) : base(fm)
        {
            this.frags = frags;
            this.authfrag = authfrag;
        }

        /// <summary>
        /// Adds one page for the author fragment ahead of the list, so an empty list still gives
        /// one page.
        /// </summary>
        public override int Count => frags.Count + 1;

        /// <summary>
        /// Pages after the first are shifted by one, so position 3 maps to frags[2].
        /// </summary>
        public override Android.Support.V4.App.Fragment GetItem(int position) => position == 0 ? authfrag : frags[position - 1] ?? HomeFragment.newInstance(frags[position - 1]);

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            if (position == 0)
                return new Java.Lang.String("Accueil");
            // Any category not matched below falls back to the generic meditation title.
            switch(frags[position - 1].categ)
            {
                case Categ.Enfant:
                    return new Java.Lang.String("Enfants");
                case Categ.Adulte:
                    return new Java.Lang.String("Adultes");
                case Categ.Conte:
                    return new Java.Lang.String("Contes méditatifs");
                case Categ.Chant:
                    return new Java.Lang.String("Chants et mantras");
                default:
                    return new Java.Lang.String("Méditation");
            }
        }
    }
}
