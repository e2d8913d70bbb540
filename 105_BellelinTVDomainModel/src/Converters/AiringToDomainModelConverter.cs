/*
 * Builds Airing domain objects from a pair of airing data model and channel. The nested program is
 * converted through the injected program converter. The time service, settings provider and both
 * neighbour-airing commands are handed to each new Airing. The commands are settable properties,
 * so they should be assigned before Convert runs for airings to receive them.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Time;
using Bellelin.TV.Application;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.DomainModel.Converters
{
    public class AiringToDomainModelConverter : BaseConverter<Tuple<IAiringDataModel, IChannel>, IAiring>
    {
        #region members

        private readonly ITimeService _TimeService;
        private readonly IConverter<IProgramDataModel, IProgram> _ProgramToDomainModelConverter;
        private readonly ISettingsProvider _ApplicationSettingsProvider;

        #endregion


        public AiringToDomainModelConverter(IConverter<IProgramDataModel, IProgram> programToDomainModelConverter,
                                            ITimeService timeService,
                                            ISettingsProvider applicationSettingsProvider)
        {
            _ProgramToDomainModelConverter = programToDomainModelConverter ?? throw new ArgumentNullException(nameof(programToDomainModelConverter));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof(applicationSettingsProvider));
        }


        /// <summary>
        /// Read at each Convert call and passed by reference into the new Airing, so reassigning it
        /// later does not change airings already built; it stays null until assigned.
        /// </summary>
        public IContextualCommand<IAiring, IAiring> GetPreviousAiringCommand { get; set; }
        public IContextualCommand<IAiring, IAiring> GetNextAiringCommand { get; set; }


        protected override IAiring Convert(Tuple<IAiringDataModel, IChannel> source)
        {
            IAiring result = null;

            // A null tuple yields a null airing instead of throwing.
            if (source != null)
            {
                // When Item1 is null, the null-conditional passes null to the program converter,
                // and Airing also receives a null data model.
                result = new Airing(source.Item1, source.Item2, _ProgramToDomainModelConverter.Convert(source.Item1?.ProgramObject), GetPreviousAiringCommand, GetNextAiringCommand, _TimeService, _ApplicationSettingsProvider);
            }

            return result;
        }
    }
}
