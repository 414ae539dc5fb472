/*
 * Code-behind for a page whose content is defined entirely in compiled XAML.
 */
using OBDATRO.SchoolMap.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OBDATRO.SchoolMap.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdminPage : ContentPage
    {
        public AdminPage()
        {
            // Loads the XAML-declared content into this page.
            InitializeComponent();
        }
    }
}
