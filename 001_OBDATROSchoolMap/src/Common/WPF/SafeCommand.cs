using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace OBDATRO.Common.WPF
{
  /// <summary>
  /// Runs an async action; an exception is shown to the user as an alert instead of being thrown.
  /// </summary>
  public class SafeCommand : ICommand
  {
    private readonly Func<object, Task> _execute;

    public SafeCommand(Func<Task> execute) : this(_ => execute()) { }

    public SafeCommand(Func<object, Task> execute)
    {
      _execute = execute;
    }

    public event EventHandler CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object parameter) => true;

    public async void Execute(object parameter) => await ExecuteAsync(parameter);

    public async Task ExecuteAsync(object parameter = null)
    {
      try
      {
        await _execute(parameter);
      }
      catch (Exception ex)
      {
        await Application.Current.MainPage.DisplayAlert("Error", ex.Message, "OK");
      }
    }
  }
}
