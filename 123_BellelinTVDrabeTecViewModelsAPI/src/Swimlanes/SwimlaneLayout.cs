/*
 * Swimlane layouts as singletons compared by reference; the constructor discards its name
 * argument.
 */
namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{
	public sealed class SwimlaneLayout
	{
		private SwimlaneLayout(string name)
		{
		}

		/// <summary>
		/// Has no initializer, so it is null.
		/// </summary>
		public static readonly SwimlaneLayout Undefined;

		public static readonly SwimlaneLayout Default = new SwimlaneLayout(nameof(Default));

		public static readonly SwimlaneLayout Hero = new SwimlaneLayout(nameof(Hero));

		public static readonly SwimlaneLayout BrandedCorner = new SwimlaneLayout(nameof(BrandedCorner));
	}
}
