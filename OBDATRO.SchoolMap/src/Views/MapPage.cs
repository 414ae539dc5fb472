/*
 * Map pages that show a MapVM's map with a country label over its top and a Search toolbar item;
 * the two subclasses pick the school or market view model.
 */
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.Views
{
  /// <summary>A map with the name of the country it shows and a "Search" toolbar item.</summary>
  public class MapPage : ContentPage
  {
    public MapPage(MapVM vm)
    {
      BindingContext = vm;
      Title = vm.Title;
      var country = new CountryPinView { VerticalOptions = LayoutOptions.Start };
      country.SetBinding(Label.TextProperty, nameof(MapVM.Country));
      // Grid children share one cell, so the label sits over the map.
      Content = new Grid { Children = { vm.Map, country } };
      ToolbarItems.Add(new ToolbarItem { Text = "Search", Command = vm.SearchCommand });
    }
  }

  public class SchoolMapPage : MapPage
  {
    public SchoolMapPage() : base(new SchoolMapVM()) { }
  }

  public class MarketMapPage : MapPage
  {
    public MarketMapPage() : base(new MarketMapVM()) { }
  }
}
