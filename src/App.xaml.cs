namespace KidsMauiApp;

public partial class App : Application
{
	public App()
	{
		InitializeComponent();
	}
}
