using System.Windows.Input;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.Controls
{
  /// <summary>A ListView that runs ItemClickCommand with the tapped item and leaves no selection behind.</summary>
  public class MyListView : ListView
  {
    public static readonly BindableProperty ItemClickCommandProperty =
      BindableProperty.Create(nameof(ItemClickCommand), typeof(ICommand), typeof(MyListView));

    public MyListView()
    {
      ItemTapped += (sender, e) =>
      {
        SelectedItem = null;
        ItemClickCommand?.Execute(e.Item);
      };
    }

    public ICommand ItemClickCommand
    {
      get => (ICommand)GetValue(ItemClickCommandProperty);
      set => SetValue(ItemClickCommandProperty, value);
    }
  }
}
