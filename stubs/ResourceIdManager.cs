// Stand-in for the Android runtime's Android.Runtime.ResourceIdManager, which is not on this machine.
// The Resource*.Designer.cs files call UpdateIdValues to refresh their ids on the phone;
// here no Android resources are loaded, so their ids stay as written and there is nothing to update.
namespace Android.Runtime;

public static class ResourceIdManager
{
	public static void UpdateIdValues()
	{
	}
}
