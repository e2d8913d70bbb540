#if UWP
using Windows.UI.Xaml.Data;
#endif

using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An enumeration of the different STB station types.
	/// </summary>
	public sealed class StationType : EnumerationValue<string>
	{
		/// <summary>
		/// A private constructor.
		/// </summary>
		private StationType(string name, string value) : base(name, value)
		{
		}

		/// <summary>
		/// An undefined station type.
		/// </summary>	
		public static readonly StationType Undefined;

		/// <summary>
		/// A television station.
		/// </summary>
		public static readonly StationType Television = new StationType(nameof(Television), "Television");

		/// <summary>
		/// A radio station.
		/// </summary>
		public static readonly StationType Radio = new StationType(nameof(Radio), "Radio");
	}
}
