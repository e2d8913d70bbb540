using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="ProgramMetadataVisibility"/> to a UI <see cref="ProgramMetaVisibility"/>
	/// </summary>
	public interface IProgramVisibilityToUiProgramVisibilityConverter : IConverter<ProgramMetadataVisibility, ProgramMetaVisibility>
	{
	}
}
