/*
 * List adapter that draws each meditation as a new TextView holding only its title; it keeps the
 * caller's list, so later changes to that list change Count.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using com.weldetix.meditationssourire.Entities;

namespace com.weldetix.meditationssourire
{
    public class MeditationsAdapter : BaseAdapter<Meditation>
    {
        MainActivity context;
        List<Meditation> items;

        public MeditationsAdapter(MainActivity context, List<Meditation> items)
        {
            this.context = context;
            this.items = items;
        }

        public override int Count => items.Count;

        /// <summary>
        /// convertView is ignored, so every call builds a fresh view.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = items[position].titre };
    }
}
