using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// <para>Concrete <see cref="IConverter"/> implementation that converts a CDN <see cref="CDNIntegration.Model.AiringDataModel"/> to a <see cref="Airing"/>.</para>
	/// </summary>
	public class CDNAiringToBTAAiringConverter : IConverter<IAiringDataModel, Airing>
	{
		#region Implementation / IConverter<IAiringDataModel, Airing>

		Airing IConverter<IAiringDataModel, Airing>.Convert(IAiringDataModel source)
		{
			return Convert(source);
		}

		/// <summary>
		/// <para>Converts a <see cref="IAiringDataModel"/> to a <see cref="Airing"/>.</para>
		/// </summary>
		/// <param name="source">The <see cref="IAiringDataModel"/> that must be converted to a <see cref="Airing"/> instance.</param>
		/// <returns>A <see cref="Airing"/> based on the <see cref="IAiringDataModel"/> instance.</returns>
		protected virtual Airing Convert(IAiringDataModel source)
		{
			Airing result = null;

			// Only the concrete CDN AiringDataModel is mapped. Any other IAiringDataModel, or
			// null, gives null.
			CDNIntegration.Model.AiringDataModel dataModel = source as CDNIntegration.Model.AiringDataModel;
			if (dataModel != null)
			{
				// The Id is read through the IIdentifiable<string> interface member.
				result = new Airing(((IIdentifiable<string>)dataModel).Id)
				{
					ChannelId = dataModel.ChannelId,
					EPGStart = dataModel.EPGStart,
					IsHD = dataModel.IsHD,
					ScheduleTrailId = dataModel.ScheduleTrailId,
					ProgramObject = dataModel.ProgramObject,
					Start = dataModel.Start
				};
			}

			return result;
		}

		#endregion
	}
}
