/*
 * Data for one menu: display texts, hero image and gallery image files.
 */
namespace KidsMauiApp.Models;

public class Menu
{
	public string Name { get; set; }
	public string Subtitle { get; set; }
	public string HeroImage { get; set; }
	public string Description { get; set; }
	public List<string> Images { get; set; }
}
