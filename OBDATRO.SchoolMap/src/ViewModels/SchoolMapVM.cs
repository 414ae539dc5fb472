/*
 * The school map: a MapVM over the stored School places, with each name search sent to the
 * repository.
 */
using System.Collections.Generic;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  public class SchoolMapVM : MapVM
  {
    public SchoolMapVM() : base(DependencyService.Get<IRepository>().GetPlaces<School>())
    {
      Title = "School Map";
    }

    public override IEnumerable<Place> FindPlaces(string nameStart) => DependencyService.Get<IRepository>().FindPlaces<School>(nameStart);
  }
}
