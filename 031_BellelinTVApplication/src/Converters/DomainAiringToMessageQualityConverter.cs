using System.Diagnostics.CodeAnalysis;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Returns the <see cref="Message"/>-level object <see cref="Quality"/> for a given <see cref="IAiring.IsHD"/>.
	/// </summary>
	public class DomainAiringToMessageQualityConverter : IConverter<IAiring, Quality>
	{
		#region Protected members

		/// <summary>
		/// Returns the <see cref="Message"/>-level object <see cref="Quality"/> for a given <see cref="IAiring.IsHD"/>.
		/// </summary>
		/// <param name="source">The <see cref="IAiring"/> whose <see cref="IAiring.IsHD"/> is converted to a <see cref="Message"/>-level <see cref="Quality"/> object.</param>
		/// <returns>A <see cref="Message"/>-level <see cref="Quality"/> object, i.e. <see cref="Quality.SD"/> or <see cref="Quality.HD"/>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Null check will be performed by the extension method of [source] first!")]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Using inherited art to build exta airing arts.")]
		protected virtual Quality Convert(IAiring source)
		{
			// Starts as SD so that the default holds when IsHD carries no value.
			Quality result = Quality.SD;

			// A null IsHD counts as not HD, so an airing with unknown quality is reported as SD
			// rather than failing.
			if (source.IsHD ?? false)
			{
				result = Quality.HD;
			}
			else
			{
				result = Quality.SD;
			}

			return result;
		}

		#endregion

		#region IConverter Implementation

		/// <summary>
		/// The explicit interface member forwards to the protected virtual Convert, so subclasses
		/// can change the mapping without reimplementing the interface.
		/// </summary>
		Quality IConverter<IAiring, Quality>.Convert(IAiring source)
		{
			return Convert(source);
		}

		#endregion
	}
}
