using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters.Vod
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="VODMetadataVisibility"/> to a UI <see cref="VodMetadataVisibility"/>
	/// </summary>
	public interface IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter : IConverter<VODMetadataVisibility, VodMetadataVisibility>
	{
	}
}
