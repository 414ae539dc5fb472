/*
 * Opens pages by view model type through a static table of pairs. It navigates on the Shell given
 * to Init, which must be called before OpenAsync or GoBackAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.MVVM
{
  public class ViewManager : IViewManager
  {
    private static readonly Dictionary<Type, Type> Views = new Dictionary<Type, Type>();
    private Shell _shell;

    /// <summary>
    /// Registering a view model again replaces its page. The new() constraint lets OpenAsync create
    /// the page without arguments.
    /// </summary>
    public static void Register<TViewModel, TView>() where TViewModel : BaseVM where TView : ViewBase, new() =>
      Views[typeof(TViewModel)] = typeof(TView);

    public void Init(Shell shell) => _shell = shell;

    public Task OpenAsync(BaseVM vm)
    {
      // The lookup uses the exact runtime type, so a subclass of a registered view model throws
      // KeyNotFoundException.
      var view = (ViewBase)Activator.CreateInstance(Views[vm.GetType()]);
      view.BindingContext = vm;
      return _shell.Navigation.PushAsync(view);
    }

    /// <summary>
    /// Pops the top page of the shell's navigation stack.
    /// </summary>
    public Task GoBackAsync() => _shell.Navigation.PopAsync();
  }
}
