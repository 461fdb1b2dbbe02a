// Stand-in for the phone that hosts KidsMauiApp: it starts the app as the platform does, shows
// its screen as text, and taps on the top page what each line of standard input names.
using Microsoft.Extensions.DependencyInjection;

namespace KidsMauiApp.Host;

public static class Program
{
	public static void Main()
	{
		var navigation = Start();
		Show(navigation);
		for (string line; (line = Console.ReadLine()) != null;)
		{
			if (Tap(navigation.CurrentPage, line))
				Show(navigation);
			else
				Console.WriteLine($"nothing to tap: {line}");
		}
	}

	/// <summary>Starts the app as the platform does and gives its window's page.</summary>
	public static NavigationPage Start()
	{
		var application = MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
		return (NavigationPage)((Window)application.CreateWindow(null)).Page;
	}

	/// <summary>
	/// Taps the Button with this text, or the ImageButton with this source file, on the page;
	/// false when the page has none.
	/// </summary>
	public static bool Tap(Page page, string name)
	{
		var target = page.GetVisualTreeDescendants().OfType<IButtonController>().FirstOrDefault(e =>
			e is Button { Text: var text } && text == name
			|| e is ImageButton { Source: FileImageSource { File: var file } } && file == name);
		target?.SendClicked();
		return target != null;
	}

	static void Show(NavigationPage navigation)
	{
		Console.WriteLine();
		Console.WriteLine(string.Join(" > ", navigation.Navigation.NavigationStack.Select(p => $"{p.GetType().Name} \"{p.Title}\"")));
		foreach (var element in navigation.CurrentPage.GetVisualTreeDescendants())
		{
			var shown = element switch
			{
				Label label => $"Label: {label.Text}",
				Button button => $"Button: {button.Text}",
				ImageButton { Source: FileImageSource source } => $"ImageButton: {source.File}",
				Image { Source: FileImageSource source } => $"Image: {source.File}",
				CarouselView { ItemsSource: var items } => $"Gallery: {string.Join(", ", items.Cast<object>())}",
				_ => null,
			};
			if (shown != null)
				Console.WriteLine("  " + shown);
		}
	}
}
