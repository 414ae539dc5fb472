using Xamarin.Forms;

namespace OBDATRO.SchoolMap.MVVM
{
  /// <summary>A page whose binding context the view manager sets when it opens the page.</summary>
  public class ViewBase : ContentPage
  {
  }
}
