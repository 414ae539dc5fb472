/*
 * A XAML-compiled page derived from ViewBase; its constructor only builds the elements declared in
 * its XAML.
 */
using OBDATRO.DecapolisFinance.ViewModels;
using OBDATRO.SchoolMap.MVVM;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;

namespace OBDATRO.SchoolMap.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddUserPage : ViewBase
	{
		public AddUserPage ()
		{
			// This builds the XAML-declared elements, so named elements are only usable after this
			// call.
			InitializeComponent ();
			
		}
	}
}
