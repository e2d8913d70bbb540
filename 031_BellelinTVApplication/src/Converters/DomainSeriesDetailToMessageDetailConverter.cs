using System.Diagnostics.CodeAnalysis;
using Bellelin.Core.Conversion;
using Bellelin.TV.AVRIntegration.Converters;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// A converter for <see cref="ISeriesDetail"/> to <see cref="SeriesDetail"/>
	/// </summary>
	public class DomainSeriesDetailToMessageDetailConverter :
		IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail>, //Domain to Message
		IConverter<Bellelin.TV.Messages.Model.SeriesDetail, ISeriesDetail> //Message to Domain
	{
		#region Private constants

		/// <summary>
		/// The key under which the domain object rides along in OtherProperties; the
		/// message-to-domain direction reads it back with the same key, so both sides must agree on
		/// it.
		/// </summary>
		private const string KEY_DOMAINMODEL_SERIESDETAIL = "DomainModel.SeriesDetail";

		#endregion
		#region IConverter implementation

		/// <summary>
		/// Converts a <see cref="ISeriesDetail"/> to a <see cref="SeriesDetail"/>.
		/// </summary>
		/// <param name="source">The <see cref="ISeriesDetail"/> that must be converted to a <see cref="SeriesDetail"/>.</param>
		/// <returns>A <see cref="SeriesDetail"/> based on the <see cref="ISeriesDetail"/>.</returns>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Using inherited art to build exta BaseObject part arts.")]
		Bellelin.TV.Messages.Model.SeriesDetail IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail>.Convert(ISeriesDetail source)
		{
			return Convert(source);
		}

		/// <summary>
		/// Converts a <see cref="ISeriesDetail"/> to a <see cref="SeriesDetail"/>.
		/// </summary>
		/// <param name="source">The <see cref="ISeriesDetail"/> that must be converted to a <see cref="SeriesDetail"/>.</param>
		/// <returns>A <see cref="SeriesDetail"/> based on the <see cref="ISeriesDetail"/>.</returns>
		protected virtual Bellelin.TV.Messages.Model.SeriesDetail Convert(ISeriesDetail source)
		{
			Bellelin.TV.Messages.Model.SeriesDetail result = null;
			// convert
			if (source != null)
			{
				// A null EpisodesToKeep becomes 0, and the value is cast to int, so a value beyond
				// int range does not survive unchanged.
				result = new Messages.Model.SeriesDetail
				{
					Id = source.Id,
					EpisodesToKeep = (int)(source.EpisodesToKeep ?? 0)
				};
				// The original domain instance is stored on the message so that converting back
				// returns that same instance instead of rebuilding one from the few copied fields.
				result.OtherProperties.Add(KEY_DOMAINMODEL_SERIESDETAIL, source);
			}

			return result;
		}

		#endregion

		#region IConverter implementation

		/// <summary>
		/// Converts a <see cref="SeriesDetail"/> to a <see cref="ISeriesDetail"/>.
		/// </summary>
		/// <param name="source">The <see cref="SeriesDetail"/> that must be converted to a <see cref="ISeriesDetail"/>.</param>
		/// <returns>A <see cref="ISeriesDetail"/> based on the <see cref="SeriesDetail"/>.</returns>
		ISeriesDetail IConverter<Bellelin.TV.Messages.Model.SeriesDetail, ISeriesDetail>.Convert(Bellelin.TV.Messages.Model.SeriesDetail source)
		{
			return Convert(source);
		}

		/// <summary>
		/// Converts a <see cref="SeriesDetail"/> to a <see cref="ISeriesDetail"/>.
		/// </summary>
		/// <param name="source">The <see cref="SeriesDetail"/> that must be converted to a <see cref="ISeriesDetail"/>.</param>
		/// <returns>A <see cref="ISeriesDetail"/> based on the <see cref="SeriesDetail"/>.</returns>
		protected virtual ISeriesDetail Convert(Bellelin.TV.Messages.Model.SeriesDetail source)
		{
			//Based on the source ISeriesDetail, just return the same ISeriesDetail instance
			if (source == null)
				return null;
			if (source.OtherProperties == null)
				return null;
			// Returns only what the domain-to-message direction stored; a message built any other
			// way has no entry under this key.
			return source.OtherProperties.GetValue<ISeriesDetail>(KEY_DOMAINMODEL_SERIESDETAIL);
		}
		#endregion
	}
}
