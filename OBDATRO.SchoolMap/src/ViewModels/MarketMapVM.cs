/*
 * The outreach map: a MapVM over the stored Market places, with each name search sent to the
 * repository.
 */
using System.Collections.Generic;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  public class MarketMapVM : MapVM
  {
    public MarketMapVM() : base(DependencyService.Get<IRepository>().GetPlaces<Market>())
    {
      Title = "Outreach Map";
    }

    public override IEnumerable<Place> FindPlaces(string nameStart) => DependencyService.Get<IRepository>().FindPlaces<Market>(nameStart);
  }
}
