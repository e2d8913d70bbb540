// Stand-in for model classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui.models.*; host Java library)
// that the app builds and reads back: plain Kotlin data classes, so each keeps the values it is given
// (constructor arguments and set properties) for them to be read back.
using Android.OS;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	public partial class Channel
	{
		public Channel () { }

		public virtual string? Id { get; set; }
		public virtual string? Name { get; set; }
		public virtual string? SmallLogoUrl { get; set; }
		public virtual int TvDisplayNumber { get; set; }
		public virtual bool BroadcastEnabled { get; set; }
		public virtual bool HdAvailable { get; set; }
		public virtual bool Radio { get; set; }
		public virtual bool ReplayAvailable { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	public partial class UiCastDevice
	{
		public UiCastDevice () { }

		public virtual string? Name { get; set; }
	}

	public partial class UiLineNumber
	{
		public UiLineNumber (string? number, bool notProvisioned)
		{
			Number = number;
			NotProvisioned = notProvisioned;
		}

		public virtual string? Number { get; set; }
		// True when the number is not provisioned yet.
		public virtual bool NotProvisioned { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Filter
{
	public partial class CategoryFilter
	{
		public CategoryFilter (string? id, string? label)
		{
			Id = id;
			Label = label;
		}

		// Parcelable: no Java VM runs here, so a filter read from a parcel holds no values.
		protected CategoryFilter (Parcel? @in) { }

		public virtual string? Id { get; set; }
		public virtual string? Label { get; set; }
		public virtual int NumberOfItems { get; set; }
		public virtual bool Selected { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles
{
	public abstract partial class DynamicContentTile
	{
		protected DynamicContentTile () { }
	}

	public partial class LabelAndBackgroundTile
	{
		public LabelAndBackgroundTile (bool selected, string? label, string? imageUrl)
		{
			Selected = selected;
			Label = label;
			ImageUrl = imageUrl;
		}

		public virtual bool Selected { get; set; }
		public virtual string? Label { get; set; }
		public virtual string? ImageUrl { get; set; }
	}
}
