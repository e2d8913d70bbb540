/*
 * Turns BTA recordings and programs into airing data models. Each airing's identifier is built
 * from channel, program reference and start time. Program details are delegated to the injected
 * ProgramDetailv2 converter. The single-airing program conversion reuses the sequence conversion
 * and keeps only its first element. All three conversions are explicit interface implementations,
 * so callers reach them through the IConverter interface types.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.TV.BTAIntegration.Model;
using System.Collections.Generic;
using Airing = Bellelin.TV.BTAIntegration.Model.Airing;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class AiringConverter : IConverter<T_Recording, IAiringDataModel>,
                                   IConverter<T_Program, IAiringDataModel>,
                                   IConverter<T_Program, IEnumerable<IAiringDataModel>>
    {
        /// <summary>
        /// Both airing paths use this to convert the program metadata attached to a recording or
        /// program.
        /// </summary>
        private readonly IConverter<ProgramDetailv2, IProgramDataModel> _ProgramToDataModelConverter;

        public AiringConverter(IConverter<ProgramDetailv2, IProgramDataModel> programToDataModelConverter)
        {
            // Rejecting null here lets the conversions call it without a check.
            if (programToDataModelConverter == null) throw new ArgumentNullException(nameof(programToDataModelConverter));

            _ProgramToDataModelConverter = programToDataModelConverter;
        }

        IAiringDataModel IConverter<T_Recording, IAiringDataModel>.Convert(T_Recording source)
        {
            // The id joins the channel external id, program reference number and start time
            // formatted to the minute. If ProgStartTime is null, the time part of the id is empty
            // and Start falls back to the default DateTime.
            IAiringDataModel item = new Airing($"{source.ChannelExternalId}-{source.ProgramReferenceNumber}-{source.ProgStartTime:yyyyMMddHHmm}")
            {
                Start = source.ProgStartTime.GetValueOrDefault(),
                ChannelId = source.ChannelExternalId,
                ProgramObject = _ProgramToDataModelConverter.Convert(source.ProgMetaInfo),
                IsHD = source.IsHighDefinition.GetValueOrDefault(),
                ScheduleTrailId = (ulong)source.ScheduleTrailId
            };
            return item;
        }

        IAiringDataModel IConverter<T_Program, IAiringDataModel>.Convert(T_Program source)
        {
            // Yields null when the program has no airings.
            return ((IConverter<T_Program, IEnumerable<IAiringDataModel>>)this).Convert(source).FirstOrDefault();
        }

        IEnumerable<IAiringDataModel> IConverter<T_Program, IEnumerable<IAiringDataModel>>.Convert(T_Program source)
        {
            // No airings gives an empty list, but Airings itself must not be null.
            if (source.Airings.Count < 1)
            {
                return new List<IAiringDataModel>();
            }

            // The Select is lazy, so airings are built, and the program converter called for each
            // one, every time the result is enumerated. FirstOrDefault above therefore converts
            // only the first airing.
            return source.Airings.Select(airing =>
            {
                return new Airing($"{airing.ChannelExtId}-{source.ProgMetaInfo.Reference}-{airing.StartDateTime:yyyyMMddHHmm}")
                {
                    Start = airing.StartDateTime,
                    ChannelId = airing.ChannelExtId,
                    ProgramObject = _ProgramToDataModelConverter.Convert(source.ProgMetaInfo)
                };
            });
        }
    }
}
