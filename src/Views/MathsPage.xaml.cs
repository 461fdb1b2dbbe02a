/*
 * Maths page whose content is built from markup by InitializeComponent.
 */
namespace KidsMauiApp.Views;

public partial class MathsPage : ContentPage
{
	public MathsPage()
	{
		InitializeComponent();
	}
}
