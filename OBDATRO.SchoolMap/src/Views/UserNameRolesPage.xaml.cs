/*
 * Code-behind for a XAML page compiled at build time, deriving from ViewBase.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using OBDATRO.SchoolMap.MVVM;


namespace OBDATRO.SchoolMap.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserNameRolesPage : ViewBase
    {
        public UserNameRolesPage()
        {
            // Builds the controls declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
