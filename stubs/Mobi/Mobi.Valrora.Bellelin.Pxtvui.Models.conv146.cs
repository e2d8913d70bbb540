// Stand-in for members of the Kotlin UI library's base models (mobi.valrora.bellelin.pxtvui.models: BaseAiring, BaseRecording) that the app's converters set; they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing
{
	public abstract partial class BaseAiring
	{
		public string? Id { get; set; }
		public Java.Util.Date? Start { get; set; }
		public Java.Util.Date? End { get; set; }
		public bool Live { get; set; }
		public bool CanReplay { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	public abstract partial class BaseRecording
	{
		public string? Id { get; set; }
	}
}
