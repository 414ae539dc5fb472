/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML.
 */
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OBDATRO.SchoolMap.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
