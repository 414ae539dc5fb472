/*
 * Xamarin.Forms content page whose layout is built entirely from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OBDATRO.SchoolMap.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchPage : ContentPage {
		public SearchPage () {
			// Named XAML controls stay null until this runs.
			InitializeComponent ();
		}
	}
}
