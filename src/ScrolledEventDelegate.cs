/*
 * Declares a scroll event handler signature whose arguments carry no data.
 */
namespace com.weldetix.meditationssourire
{
    public delegate void ScrolledEventDelegate(object sender, ScrolledEventArgs args);

    public class ScrolledEventArgs : System.EventArgs { }
}
