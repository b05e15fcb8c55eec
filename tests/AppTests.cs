/*
 * xUnit tests that launch MainActivity through the synchronous Activity.Start, read the current
 * activity's view tree as text, and click items to open the detail and browser screens.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.weldetix.meditationssourire;
using Xunit;

public class AppTests
{
    static string Start()
    {
        Activity.Start(new Intent(null, typeof(MainActivity)));
        return Shown();
    }

    static string Shown() => Activity.Current.ContentView.ToString();

    static View Find(int id) => Activity.Current.FindViewById<View>(id);

    [Fact]
    public void StartShowsAuthorThenEachCategoryWithItsMeditations()
    {
        // (?s) lets .* span the author page's lines; \[] is an ImageView printed with no image
        // set.
        Assert.Matches("(?s)^Accueil\n.*\n\\[]\nEnfants\nLa bulle de savon\nLe petit nuage\nAdultes\nLe scan corporel\n" +
                       "Contes méditatifs\nLe jardin secret\nChants et mantras\nOm shanti$", Start());
    }

    [Fact]
    public void TappingAMeditationOpensItsDetails()
    {
        Start();
        ((ListView)Find(Resource.Id.listViewPersonnel)).PerformItemClick(1);
        Assert.Equal("Le petit nuage\n\nS'endormir sur un nuage.", Shown());
    }

    [Fact]
    public void AuthorPageShowsPhotoTextAndBooks()
    {
        // SdkInt is a static field shared by all tests, so it is set back to 28 right after the
        // launch that needs 23.
        Build.VERSION.SdkInt = 23;
        Start();
        Build.VERSION.SdkInt = 28;
        // [^\n]*$ requires the description under 23 to hold no line break, unlike the launch under
        // 28 below.
        Assert.Matches("^Et si on apprenait à être heureux \\? Je vous[^\n]*$", Find(Resource.Id.tvDescription).ToString());

        Start();
        Assert.Equal("[https://www.studio.example/dev/sourire/author.jpg 1500x800 center-crop]", Find(Resource.Id.ivProfil).ToString());
        Assert.StartsWith("Et si on apprenait à être heureux ?\n\n Je vous", Find(Resource.Id.tvDescription).ToString());

        Find(Resource.Id.ivLivre3).PerformClick();
        Assert.IsType<BrowserActivity>(Activity.Current);
        Assert.Contains("/Mon-moment-relax-", Shown());
    }
}
