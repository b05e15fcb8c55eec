/*
 * Shows the address from the intent's "link" extra in a WebView that fills the whole activity.
 */
using Android.App;
using Android.OS;
using Android.Webkit;

namespace com.weldetix.meditationssourire
{
    [Activity]
    public class BrowserActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var webView = new WebView(this);
            webView.LoadUrl(Intent.GetStringExtra("link"));
            SetContentView(webView);
        }
    }
}
