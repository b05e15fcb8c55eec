/*
 * Shows the meditation whose title matches the "Myitem" extra, as its title, a blank line, then
 * its description.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;

namespace com.weldetix.meditationssourire
{
    [Activity]
    public class MeditationDetails : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // First throws when no title matches; if titles repeat, the earliest entry wins.
            var item = Utils.Items.First(c => c.ToString() == Intent.GetStringExtra("Myitem"));
            SetContentView(new TextView(this) { Text = item.titre + "\n\n" + item.description });
        }
    }
}
