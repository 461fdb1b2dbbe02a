/*
 * Sets the page's binding context to a list of two menus, and when a menu's button is clicked,
 * pushes a details page for that menu onto the navigation stack.
 */
using KidsMauiApp.Models;

namespace KidsMauiApp.Views;

public partial class MenusPage : ContentPage
{
	public MenusPage()
	{
		InitializeComponent();
		BindingContext = new List<Menu>
		{
			new Menu
			{
				Name = "Reading",
				Subtitle = "Letters and words",
				Description = "Read short words and match each one to its picture.",
				HeroImage = "reading.png",
				Images = new List<string> { "read.png", "match.png" },
			},
			new Menu
			{
				Name = "Maths",
				Subtitle = "Numbers",
				Description = "Add, take away, multiply and divide small numbers.",
				HeroImage = "maths.png",
				Images = new List<string> { "addition.png", "substraction.png", "multiplication.png", "division.png" },
			},
		};
	}

	private async void OnMenuClicked(object sender, EventArgs e)
	{
		// The sender must be a Button whose BindingContext is a Menu, or the casts throw
		// InvalidCastException.
		var menu = (Menu)((Button)sender).BindingContext;
		await Navigation.PushAsync(new MenusDetailsPage(menu));
	}
}
