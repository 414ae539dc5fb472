using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace OBDATRO.Common.WPF
{
  /// <summary>
  /// Runs an async action; an exception is shown to the user as an alert instead of being thrown.
  /// An optional can-execute tells a bound Button whether it is enabled.
  /// </summary>
  public class SafeCommand : ICommand
  {
    private readonly Func<object, Task> _execute;
    private readonly Func<bool> _canExecute;

    public SafeCommand(Func<Task> execute, Func<bool> canExecute = null) : this(_ => execute(), canExecute) { }

    public SafeCommand(Func<object, Task> execute, Func<bool> canExecute = null)
    {
      _execute = execute;
      _canExecute = canExecute;
    }

    public event EventHandler CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object parameter) => _canExecute?.Invoke() ?? true;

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
