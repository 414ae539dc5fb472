/*
 * Xamarin.Forms page built from compiled XAML; its code-behind only loads that layout and defers
 * appearance handling to the base page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using OBDATRO.SchoolMap.Models;

using OBDATRO.SchoolMap.ViewModels;

namespace OBDATRO.SchoolMap.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SchoolStatisticsPage : ContentPage
    {
        public SchoolStatisticsPage()
        {
            // Creates the controls declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
