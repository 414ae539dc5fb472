/*
 * Code-behind for a XAML page, compiled at build time, that only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OBDATRO.SchoolMap.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RolesPage : MVVM.ViewBase
    {
        public RolesPage()
        {
            // Builds the elements declared in XAML, so code that uses them must come after this
            // call.
            InitializeComponent();
        }
    }
}
