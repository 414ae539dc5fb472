/*
 * Code-behind for a Label whose properties come from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OBDATRO.SchoolMap.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryPinView : Label
    {
        public CountryPinView()
        {
            // Applies the label properties set in the XAML.
            InitializeComponent();
        }
    }
}
