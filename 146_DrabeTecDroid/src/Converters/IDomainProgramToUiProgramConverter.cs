using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    /// <summary>
    /// Converts a domain program to the program model the player airing shows.
    /// </summary>
    public interface IDomainProgramToUiProgramConverter : IConverter<IProgram, ExtendedProgram>
    {
    }
}
