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

        public FlashCardDeckAdapter(FragmentManager fm, List<HomeFragment> frags, AuthorFragment authfrag) : base(fm)
        {
            this.frags = frags;
        }

        public override int Count => frags.Count;

        public override Android.Support.V4.App.Fragment GetItem(int position) => frags[position] ?? HomeFragment.newInstance(frags[position]);

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            switch(frags[position].categ)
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
