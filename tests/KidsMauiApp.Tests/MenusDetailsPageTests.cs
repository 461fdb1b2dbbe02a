using KidsMauiApp.Models;
using KidsMauiApp.Views;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

// Application.Current is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KidsMauiApp.Tests;

public class MenusDetailsPageTests
{
	static async Task<(NavigationPage navigation, MenusDetailsPage details)> Open(string name)
	{
		MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
		var menu = new Menu { Name = name, Subtitle = "Letters", Description = "Read words.", HeroImage = "hero.png", Images = new() { "read.png", "match.png" } };
		var navigation = new NavigationPage(new ContentPage());
		var details = new MenusDetailsPage(menu);
		await navigation.PushAsync(details);
		return (navigation, details);
	}

	static void Tap(Page page, string name) =>
		page.GetVisualTreeDescendants().OfType<IButtonController>().Single(e => e is Button { Text: var text } && text == name
			|| e is ImageButton { Source: FileImageSource { File: var file } } && file == name).SendClicked();

	[Fact]
	public async Task ShowsTheMenu()
	{
		var (_, details) = await Open("Reading");

		var labels = details.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text);
		Assert.Subset(labels.ToHashSet(), new HashSet<string> { "Reading", "Letters", "Read words." });
		Assert.Equal(new[] { "read.png", "match.png" }, details.GetVisualTreeDescendants().OfType<CarouselView>().Single().ItemsSource);
	}

	[Theory]
	[InlineData("Reading", "hero.png", typeof(StartPage))]
	[InlineData("Reading", "PLAY", typeof(StartPage))]
	[InlineData("Reading", "imgmenu.png", typeof(StartPage))]
	[InlineData("Maths", "PLAY", typeof(MathsPage))]
	public async Task TapOpensThePageOfTheMenu(string name, string target, Type opened)
	{
		var (navigation, details) = await Open(name);

		Tap(details, target);

		Assert.IsType(opened, navigation.CurrentPage);
		Assert.Equal(3, navigation.Navigation.NavigationStack.Count);
	}

	[Theory]
	[InlineData("Planets")]
	[InlineData("reading")]
	public async Task OtherNamesOpenNothing(string name)
	{
		var (navigation, details) = await Open(name);

		Tap(details, "PLAY");

		Assert.Same(details, navigation.CurrentPage);
	}

	[Fact]
	public async Task BackReturnsToThePageBelow()
	{
		var (navigation, details) = await Open("Reading");

		Tap(details, "imgback.png");

		Assert.Same(navigation.RootPage, navigation.CurrentPage);
	}
}
