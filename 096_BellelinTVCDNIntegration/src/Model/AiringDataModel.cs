/*
 * Presents a BTA schedule detail, with its optional program detail, as a read-only airing. Start,
 * channel and the schedule trail id come from the schedule detail, and End adds the duration to
 * Start. The program model is converted on first read through ConverterFactory, so
 * ConverterFactory.Initialize must have run by then. Every setter throws
 * InvalidOperationException.
 */
using System;
using System.Threading;
using Bellelin.TV.DataModel;
using Bellelin.Core.Container;
using Bellelin.TV.CDNIntegration.Converters;

namespace Bellelin.TV.CDNIntegration.Model
{
    public class AiringDataModel : TV.DataModel.AiringDataModel, IContainer<System.Tuple<BTA.Model.ProgramDetailv2, BTA.Model.ScheduleDetailv2>>
    {
		private readonly Tuple<BTA.Model.ProgramDetailv2, BTA.Model.ScheduleDetailv2> _BTAProgramDetailScheduleDetail;

		private readonly Lazy<IProgramDataModel> _LazyProgramDataModel;

		/// <summary>
		/// The base call builds the id before the null check below, which is why CreateId tolerates
		/// nulls; a null tuple or schedule detail then throws, while a null program detail is
		/// allowed.
		/// </summary>
		public AiringDataModel(Tuple<BTA.Model.ProgramDetailv2, BTA.Model.ScheduleDetailv2> containedModel)
			: base(CreateId(containedModel?.Item1, containedModel?.Item2))
		{
			if (containedModel?.Item2 == null)
			{
				throw new ArgumentNullException(nameof(containedModel));
			}

			_BTAProgramDetailScheduleDetail = containedModel;
			_LazyProgramDataModel = new Lazy<IProgramDataModel>(() => ConvertToProgram(containedModel.Item1), LazyThreadSafetyMode.ExecutionAndPublication);
		}

		public override DateTime Start
		{
			get
			{
				return _BTAProgramDetailScheduleDetail.Item2.ProgramStartTime;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override DateTime End
		{
			get
			{
				// Example: a 90-minute duration puts End an hour and a half after Start.
				return Start.AddMinutes(_BTAProgramDetailScheduleDetail.Item2.DurationInMinutes);
			}

		}

		public override string ChannelId
		{
			get
			{
				return _BTAProgramDetailScheduleDetail.Item2.ChannelExternalId;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override IProgramDataModel ProgramObject 
		{
			get
			{
				return _LazyProgramDataModel.Value;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

        public ulong? ScheduleTrailId => _BTAProgramDetailScheduleDetail.Item2.ScheduleTrailId;

        /// <summary>
        /// The id has the form channel-reference-start, with the start written as yyyyMMddHHmm; a
        /// null program detail leaves the middle empty, giving two dashes in a row.
        /// </summary>
        private static string CreateId(BTA.Model.ProgramDetailv2 programDetail, BTA.Model.ScheduleDetailv2 scheduleDetail)
		{
			return $"{scheduleDetail?.ChannelExternalId}" +
                   $"-{programDetail?.Reference}" +
				   $"-{scheduleDetail?.ProgramStartTime:yyyyMMddHHmm}";
        }

		private static IProgramDataModel ConvertToProgram(BTA.Model.ProgramDetailv2 programData)
		{
			return ConverterFactory.ProgramConverter.Convert(programData);
		}

        Tuple<BTA.Model.ProgramDetailv2, BTA.Model.ScheduleDetailv2> IContainer<Tuple<BTA.Model.ProgramDetailv2, BTA.Model.ScheduleDetailv2>>.ContainedItem => _BTAProgramDetailScheduleDetail;
    }
}
