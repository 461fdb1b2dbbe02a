/*
 * Drives the app through the host's Start and Tap helpers and checks which page is on top of the
 * navigation stack: the menu list at start, a menu's details after choosing it, that menu's own
 * page after PLAY or an image, and the menu list again after going back.
 */
using KidsMauiApp.Models;
using KidsMauiApp.Views;
using Xunit;
using static KidsMauiApp.Host.Program;

// Application.Current is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KidsMauiApp.Tests;

public class AppTests
{
	[Fact]
	public void StartShowsTheMenusPage()
	{
		var navigation = Start();

		var menus = Assert.IsType<MenusPage>(navigation.CurrentPage);
		// Buttons must appear in the same order as the menus list, with Reading first.
		Assert.Equal(new[] { "Reading", "Maths" }, menus.GetVisualTreeDescendants().OfType<Button>().Select(b => b.Text));
	}

	[Fact]
	public void ChoosingAMenuShowsItsDetails()
	{
		var navigation = Start();

		Assert.True(Tap(navigation.CurrentPage, "Maths"));

		var details = Assert.IsType<MenusDetailsPage>(navigation.CurrentPage);
		var menu = Assert.IsType<Menu>(details.BindingContext);
		Assert.Equal("Maths", menu.Name);
		var labels = details.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToHashSet();
		// Subset lets the page show other labels as well.
		Assert.Subset(labels, new HashSet<string> { menu.Name, menu.Subtitle, menu.Description });
		// The gallery's items must equal the menu's Images list, element by element.
		Assert.Equal(menu.Images, details.GetVisualTreeDescendants().OfType<CarouselView>().Single().ItemsSource);
	}

	[Theory]
	[InlineData("Reading", "reading.png", typeof(StartPage))]
	[InlineData("Reading", "PLAY", typeof(StartPage))]
	[InlineData("Reading", "imgmenu.png", typeof(StartPage))]
	[InlineData("Maths", "PLAY", typeof(MathsPage))]
	public void TapOpensThePageOfTheMenu(string menu, string target, Type opened)
	{
		var navigation = Start();
		Tap(navigation.CurrentPage, menu);

		Assert.True(Tap(navigation.CurrentPage, target));

		Assert.IsType(opened, navigation.CurrentPage);
		// The three pages are the menu list, the details page and the page just opened.
		Assert.Equal(3, navigation.Navigation.NavigationStack.Count);
	}

	[Theory]
	[InlineData("Planets")]
	[InlineData("reading")]
	public async Task OtherNamesOpenNothing(string name)
	{
		var navigation = Start();
		// The page is pushed directly because no menu button carries this name.
		var details = new MenusDetailsPage(new Menu { Name = name });
		await navigation.PushAsync(details);

		Tap(details, "PLAY");

		Assert.Same(details, navigation.CurrentPage);
	}

	[Fact]
	public void BackReturnsToTheMenusPage()
	{
		var navigation = Start();
		Tap(navigation.CurrentPage, "Maths");

		Assert.True(Tap(navigation.CurrentPage, "imgback.png"));

		Assert.IsType<MenusPage>(navigation.CurrentPage);
		Assert.Single(navigation.Navigation.NavigationStack);
	}
}
