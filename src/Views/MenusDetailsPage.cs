/*
 * Shows one Menu's details and handles navigation, where back pops this page and a tap pushes a
 * page chosen by the menu's name.
 */
using KidsMauiApp.Models;

namespace KidsMauiApp.Views;
public partial class MenusDetailsPage : ContentPage
{
	public MenusDetailsPage(Menu menu)
	{
		InitializeComponent();
        // XAML bindings read Name, Subtitle, HeroImage, Description and Images from this Menu.
        BindingContext = menu;
    }
    private async void BackButton_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync();
    }
    private async void OnItemTapped(object sender, EventArgs e)
    {
        // The cast relies on BindingContext still holding the Menu passed to the constructor.
        var item = (Menu)BindingContext;

        // The name must match exactly, and any other name makes the tap do nothing.
        if (item.Name == "Reading")
        {
            await Navigation.PushAsync(new StartPage());
        }
        else if (item.Name == "Maths")
        {
            await Navigation.PushAsync(new MathsPage());
        }
    }
}
