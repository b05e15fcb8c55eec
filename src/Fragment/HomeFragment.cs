/*
 * Shows the meditations of one category as a tappable list. When the view is created, it filters
 * the shared Utils.Items by the fragment's categ and binds the matches to a MeditationsAdapter.
 * Tapping a row starts MeditationDetails with the item's string form under the extra "Myitem".
 */
using System.Linq;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using com.weldetix.meditationssourire.Entities;

namespace com.weldetix.meditationssourire.Fragment
{
    public class HomeFragment : Android.Support.V4.App.Fragment
    {
        View view;
        MeditationsAdapter adapter;
        public MainActivity context;
        public Categ categ; 

        public HomeFragment() { }

        public HomeFragment(MainActivity context, Categ categ)
        {
            this.context = context;
            this.categ = categ;
        }

        public static HomeFragment newInstance(HomeFragment hf)
        {
            return new HomeFragment(hf.context, hf.categ);
        }
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// This must run after OnCreateView has inflated view, because it looks the list view up
        /// inside it.
        /// </summary>
        private void InitData()
        {
            var listView = view.FindViewById<Android.Widget.ListView>(Resource.Id.listViewPersonnel);

            //FILTAGRE EN FONCTION DE L'ONGLET:
            var items = Utils.Items.Where(c => c.categ == categ).ToList();
            adapter = new MeditationsAdapter(context, items);

            listView.Adapter = adapter; 
            listView.ItemClick += (sender, e) =>
            {
                // Positions index the filtered list, not Utils.Items. For example, position 2 is
                // the third item of this category, wherever that item sits in the full list.
                var listItem = items[e.Position];

                // Start an intent to view the item's details                
                var detailsIntent = new Android.Content.Intent(context, typeof(MeditationDetails));

                // Only the item's ToString result is passed, so the details screen works from
                // whatever that string contains.
                detailsIntent.PutExtra("Myitem", listItem.ToString());
                StartActivity(detailsIntent);
            };
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.layout_list, container, false);
            
            InitData();

            base.OnCreate(savedInstanceState);
            
            return view;
        }
    }
}
