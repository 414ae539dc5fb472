/*
 * Backs the search page that a map pushes. Each change of Text rebuilds the result list from the
 * place search in the map's present country and from the map's stored places. Picking a result
 * selects it on that map and pops the page. Map must be set before Text reaches four characters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.MVVM;
using OBDATRO.SchoolMap.Services.Places;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  /// <summary>Finds places in the map's country and stored places by the beginning of their name.</summary>
  public class SearchViewModel : BaseVM
  {
    private string _text;

    public SearchViewModel()
    {
      PasteCommand = new SafeCommand(async () => Text = await Clipboard.GetTextAsync());
      PlaceClickedCommand = new SafeCommand(place =>
      {
        // The parameter must be a Prediction. Select remembers the region from before the first
        // selection, so the map's GoBack can return to it.
        Map.Select((Prediction)place);
        return Shell.Current.Navigation.PopAsync();
      });
    }

    /// <summary>The map that opened the search and receives the picked place.</summary>
    public MapVM Map { get; set; }

    public string Text
    {
      get => _text;
      set
      {
        SetProperty(ref _text, value);
        Predictions = new List<Prediction>();
        // Null or fewer than four characters leaves the list empty: "abcd" searches, "abc" does
        // not.
        if (value?.Length >= 4)
        {
          Predictions.AddRange(DependencyService.Get<IPlaceSearch>().Search(value, Map.Country));
          Predictions.AddRange(Map.FindPlaces(value).Select(p => new Prediction { Title = p.Name, Subtitle = p.Country, Latitude = p.Latitude, Longitude = p.Longitude }));
        }
        OnPropertyChanged(nameof(Predictions));
        OnPropertyChanged(nameof(HasResult));
        OnPropertyChanged(nameof(HasNoResult));
      }
    }

    public List<Prediction> Predictions { get; private set; } = new List<Prediction>();

    public bool HasResult => Predictions.Count > 0;

    public bool HasNoResult => !HasResult;

    public ICommand PasteCommand { get; }

    public ICommand PlaceClickedCommand { get; }
  }
}
