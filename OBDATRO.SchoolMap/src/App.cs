/*
 * Sets up the app before anything is shown: shared colours and class styles go into the resources,
 * services and view-model-to-page pairs are registered, and then the shell becomes the main page.
 * The Primary colour is added before the Button style because that style reads
 * Resources["Primary"] when it is built.
 */
using OBDATRO.DecapolisFinance.ViewModels;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.MVVM;
using OBDATRO.SchoolMap.ViewModels;
using OBDATRO.SchoolMap.Views;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap
{
  public class App : Application
  {
    public App()
    {
      Resources.Add("Primary", Color.FromHex("#C8102E"));
      Resources.Add("BackgroundColor", Color.White);
      Resources.Add(new Style(typeof(Label)) { Class = "Header", Setters = { new Setter { Property = Label.FontSizeProperty, Value = 20.0 }, new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold } } });
      Resources.Add(new Style(typeof(Button)) { Class = "One", Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resources["Primary"] }, new Setter { Property = Button.TextColorProperty, Value = Color.White } } });

      DependencyService.Register<IViewManager, ViewManager>();
      DependencyService.Register<IRepository, Repository>();
      // The pairs are kept statically in ViewManager, and OpenAsync throws for a view model whose
      // exact type is not paired here, so each view model must be paired before a page opens it.
      ViewManager.Register<AddUserVM, AddUserPage>();
      ViewManager.Register<UsersVM, RolesPage>();
      ViewManager.Register<UserRolesVM, UserNameRolesPage>();

      MainPage = new AppShell();
    }
  }
}
