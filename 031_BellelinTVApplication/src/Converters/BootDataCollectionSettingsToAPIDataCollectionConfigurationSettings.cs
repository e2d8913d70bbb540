using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// <para>Concrete <see cref="IConverter"/> implementation that converts a <see cref="DataCollectionSettings"/> instance to a <see cref="DataCollectionConfigurationSettings"/>.</para>
	/// </summary>
	public class BootDataCollectionSettingsToAPIDataCollectionConfigurationSettings : IConverter<DataCollectionSettings, DataCollectionConfigurationSettings>
	{
		#region Public members

		/// <summary>
		/// <para>Converts a <see cref="DataCollectionSettings"/> instance to a <see cref="DataCollectionConfigurationSettings"/>.</para>
		/// </summary>
		/// <param name="source">The <see cref="DataCollectionSettings"/> that must be converted to a <see cref="DataCollectionConfigurationSettings"/> instance.</param>
		/// <returns>A <see cref="DataCollectionConfigurationSettings"/> based on the <see cref="DataCollectionSettings"/> instance.</returns>
		protected virtual DataCollectionConfigurationSettings Convert(DataCollectionSettings source)
		{
			// Null counts become 0 and a null reporting flag means sending is off. The int-to-uint
			// casts are unchecked here, so a negative count such as -1 becomes 4294967295. A null
			// source throws.
			DataCollectionConfigurationSettings result = new DataCollectionConfigurationSettings
			{
				InitialWaitTime = source.RetryWaitInitial,
				IsSendEnabled = source.IsReportingEnabled ?? false,
				MaxMessagesInRequestCount = (uint)(source.MaxMessagesPerRequest ?? 0),
				MaxRetentationAge = source.RetentionMaxAge,
				MaxRetentedMessageCount = (uint)(source.RetentionMaxNum ?? 0),
				MaxWaitTimeAfterUnsuccessfulRequest = source.RetryWaitMax,
				WaitTimeAfterSuccessfulRequest = source.StandardWaitTime
			};

			return result;
		}

		#endregion

		#region IConverter<```, ```> Implementation

		/// <summary>
		/// Forwards to the protected virtual Convert so subclasses can change the mapping.
		/// </summary>
		DataCollectionConfigurationSettings IConverter<DataCollectionSettings, DataCollectionConfigurationSettings>.Convert(DataCollectionSettings source)
		{
			return this.Convert(source);
		}

		#endregion
	}
}
