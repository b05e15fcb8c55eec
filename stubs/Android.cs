// A plain stand-in for Android, its support library and Picasso; Activity.Main is the launcher.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Java.Lang
{
    public interface ICharSequence { }

    public class String(string text) : ICharSequence { public override string ToString() => text; }
}

namespace Android.OS
{
    public class Bundle { }

    /// <summary>
    /// SdkInt is a settable field starting at 28 here, while on Android it is the device's
    /// read-only API level.
    /// </summary>
    public static class Build { public static class VERSION { public static int SdkInt = 28; } }
}

namespace Android.Text
{
    public enum FromHtmlOptions { ModeLegacy }

    public static class Html
    {
        /// <summary>
        /// Only turns &lt;br&gt; and &lt;/h2&gt; into line breaks and drops other tags, while
        /// Android's parser also decodes entities and keeps styling.
        /// </summary>
        public static ICharSequence FromHtml(string source, FromHtmlOptions flags = FromHtmlOptions.ModeLegacy) =>
            new Java.Lang.String(Regex.Replace(Regex.Replace(source, "<br>|</h2>", "\n"), "<[^>]*>", ""));
    }
}

namespace Android.Content
{
    public class Context { public void StartActivity(Intent intent) => Activity.Start(intent); }

    public class Intent
    {
        readonly Dictionary<string, string> extras = new();

        public Intent(Context context, Type activityType) => ActivityType = activityType;

        public Type ActivityType { get; }
        public void PutExtra(string name, string value) => extras[name] = value;
        public string GetStringExtra(string name) => extras.GetValueOrDefault(name);
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute { public bool MainLauncher { get; set; } }

    public class Activity : Context
    {
        public static Activity Current;
        public Intent Intent;
        public View ContentView;

        /// <summary>
        /// Creates the activity and runs OnCreate at once with a null bundle, while Android starts
        /// activities asynchronously through the system.
        /// </summary>
        public static void Start(Intent intent)
        {
            Current = (Activity)Activator.CreateInstance(intent.ActivityType);
            Current.Intent = intent;
            Current.OnCreate(null);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        public void SetContentView(int layoutResID) => ContentView = new LayoutInflater(this).Inflate(layoutResID, null, false);
        public void SetContentView(View view) => ContentView = view;
        public T FindViewById<T>(int id) where T : View => ContentView.FindViewById<T>(id);

        public static void Main()
        {
            Start(new Intent(null, typeof(Activity).Assembly.GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
            Console.WriteLine(Current.ContentView);
        }
    }
}

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity { public FragmentManager SupportFragmentManager = new(); }

    public class FragmentManager { }

    public class Fragment
    {
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public void StartActivity(Intent intent) => Activity.Start(intent);
    }

    public abstract class FragmentPagerAdapter
    {
        protected FragmentPagerAdapter(FragmentManager fm) { }
        public abstract int Count { get; }
        public abstract Fragment GetItem(int position);
        public abstract ICharSequence GetPageTitleFormatted(int position);
    }
}

namespace Android.Support.V4.View
{
    public class ViewPager(Context context) : ViewGroup(context)
    {
        public FragmentPagerAdapter Adapter
        {
            // Builds every page's title and view at once, while Android's ViewPager creates pages
            // lazily, near the current one.
            set
            {
                var inflater = new LayoutInflater(Context);
                for (int i = 0; i < value.Count; i++)
                {
                    Children.Add(new TextView(Context) { Text = value.GetPageTitleFormatted(i).ToString() });
                    Children.Add(value.GetItem(i).OnCreateView(inflater, this, null));
                }
            }
        }
    }
}

namespace Android.Views
{
    public class View(Context context)
    {
        public Context Context => context;
        public int Id;
        public List<View> Children = new();
        public event EventHandler Click;

        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        public T FindViewById<T>(int id) where T : View =>
            Id == id ? (T)this : Children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);

        public override string ToString() => string.Join("\n", Children);
    }

    public class ViewGroup(Context context) : View(context) { }

    public class LayoutInflater(Context context)
    {
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var name = Resource("Layout").GetFields().Single(f => (int)f.GetValue(null) == resource).Name;
            using var stream = context.GetType().Assembly.GetManifestResourceStream(name + ".axml");
            return Make(XElement.Load(stream));
        }

        Type Resource(string kind) =>
            context.GetType().Assembly.GetTypes().Single(t => t.Name == "Resource").GetNestedType(kind);

        View Make(XElement element)
        {
            var tag = element.Name.LocalName;
            var type = typeof(View).Assembly.GetType(tag.Contains('.') ? tag : "Android.Widget." + tag, false, true);
            // An unknown tag becomes a plain ViewGroup here, where Android's inflater throws.
            var view = (View)Activator.CreateInstance(type ?? typeof(ViewGroup), context);
            var id = (string)element.Attribute(XName.Get("id", "http://schemas.android.com/apk/res/android"));
            if (id != null)
                view.Id = (int)Resource("Id").GetField(id.Split('/')[1]).GetValue(null);
            view.Children.AddRange(element.Elements().Select(Make));
            return view;
        }
    }
}

namespace Android.Widget
{
    public class TextView(Context context) : View(context)
    {
        public string Text;
        public ICharSequence TextFormatted { set => Text = value.ToString(); }
        public override string ToString() => Text;
    }

    public class ImageView(Context context) : View(context)
    {
        public string Image;
        public override string ToString() => $"[{Image}]";
    }

    public class ItemClickEventArgs(int position) : EventArgs { public int Position => position; }

    public class ListView(Context context) : ViewGroup(context)
    {
        public event EventHandler<ItemClickEventArgs> ItemClick;

        public void PerformItemClick(int position) => ItemClick?.Invoke(this, new(position));

        public BaseAdapter Adapter
        {
            set
            {
                for (int i = 0; i < value.Count; i++)
                    Children.Add(value.GetView(i, null, this));
            }
        }
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter { }
}

namespace Android.Webkit
{
    public class WebView(Context context) : View(context)
    {
        string url;

        /// <summary>
        /// Only stores the address, which ToString returns; Android's WebView loads the page.
        /// </summary>
        public void LoadUrl(string url) => this.url = url;
        public override string ToString() => url;
    }
}

namespace Square.Picasso
{
    public class Picasso
    {
        public static Picasso With(Context context) => new();
        public RequestCreator Load(string path) => new(path);
    }

    public class RequestCreator(string request)
    {
        public RequestCreator Resize(int targetWidth, int targetHeight) { request += $" {targetWidth}x{targetHeight}"; return this; }
        public RequestCreator CenterCrop() { request += " center-crop"; return this; }
        /// <summary>
        /// Stores the request text in the view instead of loading an image as Picasso does.
        /// </summary>
        public void Into(ImageView target) => target.Image = request;
    }
}
