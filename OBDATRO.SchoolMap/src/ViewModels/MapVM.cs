using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.MVVM;
using OBDATRO.SchoolMap.Services.Places;
using OBDATRO.SchoolMap.Views;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace OBDATRO.SchoolMap.ViewModels
{
  /// <summary>A map of stored places with a pin each, the country it shows and a selected search result.</summary>
  public abstract class MapVM : BaseVM
  {
    private readonly List<Place> _places;
    private MapSpan _regionBeforeSelection;
    private Prediction _selectedPlace;

    protected MapVM(IEnumerable<Place> places)
    {
      _places = places.ToList();
      foreach (var place in _places)
      {
        Map.Pins.Add(new Pin { Label = place.Name, Address = place.Country, Position = new Position(place.Latitude, place.Longitude) });
      }
      if (_places.Count > 0)
      {
        Map.MoveToRegion(new MapSpan(new Position(_places.Average(p => p.Latitude), _places.Average(p => p.Longitude)), 5, 5));
      }
      SearchCommand = new SafeCommand(() =>
      {
        var page = new SearchPage();
        ((SearchViewModel)page.BindingContext).Map = this;
        return Shell.Current.Navigation.PushAsync(page);
      });
    }

    public Map Map { get; } = new Map();

    /// <summary>The country of the stored place nearest the centre of the map.</summary>
    public string Country
    {
      get
      {
        var center = Map.VisibleRegion?.Center;
        return center == null ? null : _places.OrderBy(p => Distance(p, center.Value)).FirstOrDefault()?.Country;
      }
    }

    public Prediction SelectedPlace { get => _selectedPlace; private set => SetProperty(ref _selectedPlace, value); }

    public ICommand SearchCommand { get; }

    /// <summary>The stored places whose name begins with the text, case-sensitive.</summary>
    public abstract IEnumerable<Place> FindPlaces(string nameStart);

    /// <summary>Moves the map to a search result and selects it.</summary>
    public void Select(Prediction place)
    {
      _regionBeforeSelection = _regionBeforeSelection ?? Map.VisibleRegion;
      SelectedPlace = place;
      Map.MoveToRegion(new MapSpan(new Position(place.Latitude, place.Longitude), 0.05, 0.05));
      OnPropertyChanged(nameof(Country));
    }

    /// <summary>Steps back from a selected place; false when there is nothing to step back from.</summary>
    public bool GoBack()
    {
      if (SelectedPlace == null)
      {
        return false;
      }
      SelectedPlace = null;
      Map.MoveToRegion(_regionBeforeSelection);
      _regionBeforeSelection = null;
      OnPropertyChanged(nameof(Country));
      return true;
    }

    private static double Distance(Place place, Position position) =>
      (place.Latitude - position.Latitude) * (place.Latitude - position.Latitude) + (place.Longitude - position.Longitude) * (place.Longitude - position.Longitude);
  }
}
