// Stand-in for members of the app's Kotlin UI library (mobi.valrora.bellelin.pxtvui models; host) that the DrabeTec.Droid converters (146) fill: plain holders of what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Series
{
	public partial class Series
	{
		public Series () { }
		public string Id { get; set; }
		public string Title { get; set; }
		public string Genre { get; set; }
		public string ImageUrl { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	public partial class UiAccount
	{
		public UiAccount () { }
		public string Id { get; set; }
		public string AccountNumber { get; set; }
	}

	public partial class UiDevice
	{
		public UiDevice () { }
		public string Id { get; set; }
		public string Name { get; set; }
	}
}
