#pragma warning disable 1591

namespace KidsMauiApp
{
	/// <summary>Resource designer class</summary>
	public partial class Resource
	{
		/// <summary>Colors resources</summary>
		public partial class Color
		{
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
	}
}

#pragma warning restore 1591
