using System.Threading.Tasks;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.MVVM
{
  public interface IViewManager
  {
    void Init(Shell shell);

    /// <summary>Opens the page registered for the view model with the view model as its binding context.</summary>
    Task OpenAsync(BaseVM vm);

    Task GoBackAsync();
  }
}
