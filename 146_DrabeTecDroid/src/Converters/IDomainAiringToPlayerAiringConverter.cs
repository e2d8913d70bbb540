/*
 * Declares a converter whose result is a task, so callers await the ExtendedPlayerAiring a domain
 * airing maps to.
 */
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using DrabeTec.Droid.Models.Extended;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters
{
	public interface IDomainAiringToPlayerAiringConverter : IConverter<IAiring, Task<ExtendedPlayerAiring>>
	{
	}
}
