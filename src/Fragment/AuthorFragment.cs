/*
 * Builds the author page from a layout. It loads a remote profile photo into the header image and
 * fills the description label with HTML text chosen by platform version. It also wires three book
 * cover images so that each opens a web page in BrowserActivity, passing the page address as an
 * intent extra named "link". Picasso and the intents all use the context field, so it must be set
 * through the two-argument constructor or newInstance before OnCreateView runs.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using com.weldetix.meditationssourire.Entities;
using Java.Lang;

namespace com.weldetix.meditationssourire.Fragment
{
    public class AuthorFragment : Android.Support.V4.App.Fragment
    {
        View view;
        MeditationsAdapter adapter;
        /// <summary>
        /// The hosting activity. It serves as the Picasso context and is used to build and start
        /// the browser intents.
        /// </summary>
        public MainActivity context;
        public Categ categ;

        /// <summary>
        /// Leaves context null and categ at its default value, Enfant, the first member of Categ.
        /// </summary>
        public AuthorFragment() { }

        public AuthorFragment(MainActivity context, Categ categ)
        {
            this.context = context;
            this.categ = categ;
        }

        /// <summary>
        /// Returns a fresh fragment that copies the context and categ of af rather than reusing af
        /// itself.
        /// </summary>
        public static AuthorFragment newInstance(AuthorFragment af)
        {
            return new AuthorFragment(af.context, af.categ);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Passing false means the container is used only for layout parameters, and the
            // fragment manager attaches the returned view itself.
            view = inflater.Inflate(Resource.Layout.layout_first_list, container, false);

            var img = view.FindViewById<Android.Widget.ImageView>(Resource.Id.ivProfil);
            // Picasso fetches the image in the background, scales it to 1500 by 800 pixels, crops
            // the centre to fill exactly that size, and then sets it on the profile image view.
            Square.Picasso.Picasso.With(context)
                        .Load("https://www.studio.example/dev/sourire/author.jpg")
                        .Resize(1500,800)
                        .CenterCrop()
                        .Into(img);

            var label = view.FindViewById<Android.Widget.TextView>(Resource.Id.tvDescription);
            // API level 24 added the FromHtml overload that takes flags. ModeLegacy keeps the
            // older block spacing, so the breaks and heading render as they did before. Older
            // devices take the single-argument overload below.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
            {
                label.TextFormatted = Android.Text.Html.FromHtml("Et si on apprenait à être heureux ?" +
                                                 "<br><br> Je vous propose des méditations pour enfants et adultes ainsi que des contes méditatifs." +
                                                 "<br>Prendre un temps pour soi, un temps magique, un temps de partage, un temps pour cultiver son bonheur intérieur." +
                                                 "<br>Vous trouverez ici un espace de détente où votre corps et votre esprit pourront sourire à l'infini." +
                                                 "<h2>Cultiver son bonheur, c’est aussi simple que de respirer… le tout c’est de pratiquer !</h2>" +
                                                 "Retrouvez l'intégralité de mes oeuvres :<br><br>", Android.Text.FromHtmlOptions.ModeLegacy);
            } else
            {
                // This text has no line breaks, shows the closing sentence in bold instead of as a
                // heading, and omits the final line that introduces the book covers.
                label.TextFormatted = Android.Text.Html.FromHtml("Et si on apprenait à être heureux ? " +
                                                "Je vous propose des méditations pour enfants et adultes ainsi que des contes méditatifs." +
                                                "Prendre un temps pour soi, un temps magique, un temps de partage, un temps pour cultiver son bonheur intérieur." +
                                                "Vous trouverez ici un espace de détente où votre corps et votre esprit pourront sourire à l'infini." +
                                                "<b>Cultiver son bonheur, c’est aussi simple que de respirer… le tout c’est de pratiquer !</b>");
            }

            var livre1 = view.FindViewById<Android.Widget.ImageView>(Resource.Id.ivLivre1);
            var livre2 = view.FindViewById<Android.Widget.ImageView>(Resource.Id.ivLivre2);
            var livre3 = view.FindViewById<Android.Widget.ImageView>(Resource.Id.ivLivre3);

            // The three handlers differ only in the address placed under "link". BrowserActivity
            // is expected to read that key to know which page to show.
            livre1.Click += (sender, e) =>
            {
                Android.Content.Intent intent = new Android.Content.Intent(context, typeof(BrowserActivity));
                intent.PutExtra("link", "https://www.amazon.fr/Dis-maman-Histoires-Mère-Veilleuse/dp/1987426428/ref=sr_1_3?ie=UTF8&qid=1542199597&sr=8-3&keywords=marie+durand");
                context.StartActivity(intent);
            };
            livre2.Click += (sender, e) =>
            {
                Android.Content.Intent intent = new Android.Content.Intent(context, typeof(BrowserActivity));
                intent.PutExtra("link", "https://www.amazon.fr/Enchantements-Soir-Histoires-Mère-Veilleuse-ebook/dp/B07CB4LKCP/ref=sr_1_2?ie=UTF8&qid=1542199597&sr=8-2&keywords=marie+durand");
                context.StartActivity(intent);
            };
            livre3.Click += (sender, e) =>
            {
                Android.Content.Intent intent = new Android.Content.Intent(context, typeof(BrowserActivity));
                intent.PutExtra("link", "https://www.amazon.fr/Mon-moment-relax-Méditations-ludiques/dp/1729148727/ref=sr_1_1?ie=UTF8&qid=1542199597&sr=8-1&keywords=marie+durand");
                context.StartActivity(intent);
            };

            base.OnCreate(savedInstanceState);

            // The returned view is what the fragment manager places in the container.
            return view;
        }
    }
}
