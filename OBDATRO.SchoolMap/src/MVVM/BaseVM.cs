/*
 * Base for view models: property-change notification, a title, and the shared view manager for
 * navigation.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.MVVM
{
  public class BaseVM : INotifyPropertyChanged
  {
    private string _title;

    public event PropertyChangedEventHandler PropertyChanged;

    public string Title { get => _title; set => SetProperty(ref _title, value); }

    protected IViewManager ViewManager => DependencyService.Get<IViewManager>();

    /// <summary>
    /// The caller's name becomes the property name. The event is raised even when the value has not
    /// changed.
    /// </summary>
    protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string name = null)
    {
      field = value;
      OnPropertyChanged(name);
    }

    /// <summary>
    /// Nothing happens when no handler is attached.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string name = null) =>
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
  }
}
