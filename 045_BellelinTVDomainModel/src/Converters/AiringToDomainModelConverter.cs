/*
 * Builds domain Airing objects from data-model airings. Each new Airing receives the channel and
 * neighbour-airing commands, together with the program converter and the services given to the
 * constructor. The three commands are settable properties read at each Convert call, so later
 * assignments affect later conversions, while the services are fixed at construction.
 */
using System;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModelDefinition.Commands;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.DomainModel.Converters
{
	public class AiringToDomainModelConverter : IConverter<IAiringDataModel, IAiring>
	{
		/// <summary>
		/// This and the next two commands are not validated; a null value is passed to Airing as it
		/// is.
		/// </summary>
		public ICommand<string, System.Threading.Tasks.Task<IChannel>> GetChannelCommand { get; set; }
		public ICommand<IAiring, System.Threading.Tasks.Task<IAiring>> GetPreviousAiringCommand { get; set; }
		public ICommand<IAiring, System.Threading.Tasks.Task<IAiring>> GetNextAiringCommand { get; set; }
		private readonly IConverter<IProgramDataModel, IProgram> _ProgramToDomainModelConverter;
		private readonly IReadOnlyTimeService<DateTime> _TimeService;
		private readonly ISubscriptionService _SubscriptionService;
		private readonly IReadOnlyAccountProvider _AccountProvider;
		private readonly ISettingsProvider _ApplicationSettingsProvider;

		/// <summary>
		/// Throws ArgumentNullException for a null program converter, time service, subscription
		/// service, account provider or settings provider.
		/// </summary>
		public AiringToDomainModelConverter(IConverter<IProgramDataModel, IProgram> programToDomainModelConverter, IReadOnlyTimeService<DateTime> timeService,
			ISubscriptionService subscriptionService, IReadOnlyAccountProvider accountProvider, ISettingsProvider applicationSettingsProvider, IEPGSettingsProvider epgSettingsProvider)
		{
			if (programToDomainModelConverter == null) throw new ArgumentNullException("programToDomainModelConverter");
			if (timeService == null) throw new ArgumentNullException("timeService");
			if (subscriptionService == null) throw new ArgumentNullException("subscriptionService");
			if (accountProvider == null) throw new ArgumentNullException("accountProvider");
			if (applicationSettingsProvider == null) throw new ArgumentNullException("applicationSettingsProvider");

			this._ProgramToDomainModelConverter = programToDomainModelConverter;
			this._TimeService = timeService;
			this._SubscriptionService = subscriptionService;
			this._AccountProvider = accountProvider;
			this._ApplicationSettingsProvider = applicationSettingsProvider;
		}

		IAiring IConverter<IAiringDataModel, IAiring>.Convert(IAiringDataModel source)
		{
			Airing airing = null;
			// A null source returns null instead of an Airing.
			if (source != null)
			{
				// The commands are read from the properties at this moment, so each Airing keeps
				// whichever commands were set when it was converted.
				airing = new Airing(source, this.GetChannelCommand, this._ProgramToDomainModelConverter
					, this.GetPreviousAiringCommand, this.GetNextAiringCommand, this._SubscriptionService, this._TimeService, this._AccountProvider, this._ApplicationSettingsProvider);
			}
			return airing;
		}
	}
}
