/*
 * Launch screen: inflates the main layout, then gives the pager adapter one HomeFragment per Categ
 * value plus an AuthorFragment; the pager is looked up only after SetContentView, since before
 * that there is no view tree to search.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using com.weldetix.meditationssourire.Entities;
using com.weldetix.meditationssourire.Fragment;

namespace com.weldetix.meditationssourire
{
    [Activity(MainLauncher = true)]
    public class MainActivity : FragmentActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);

            // Enum.GetValues returns values sorted by their underlying number, so page order
            // follows Categ's values.
            var frags = System.Enum.GetValues<Categ>().Select(categ => new HomeFragment(this, categ)).ToList();
            FindViewById<ViewPager>(Resource.Id.viewPager).Adapter = new FlashCardDeckAdapter(SupportFragmentManager, frags, new AuthorFragment(this, Categ.Enfant));
        }
    }
}
