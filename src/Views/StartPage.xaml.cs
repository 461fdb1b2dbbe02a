/*
 * Start page whose content is built from markup by InitializeComponent.
 */
namespace KidsMauiApp.Views;

public partial class StartPage : ContentPage
{
	public StartPage()
	{
		InitializeComponent();
	}
}
