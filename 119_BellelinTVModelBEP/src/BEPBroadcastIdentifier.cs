/*
 * Wraps broadcast data from one of two sources, a schedule detail or an airing, each optionally
 * paired with a program detail, as a broadcast identifier. The constructor used fixes Containment,
 * and every accessor switches on it: only the tuple for that mode is set, and asking for the other
 * one throws InvalidOperationException. Equality and hashing use just the channel ID and schedule
 * trail ID, read from whichever source is present, so a schedule-based and an airing-based
 * identifier with the same channel and trail ID compare equal. Program-first orderings of the
 * stored tuples are built lazily on request.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Model.BEP
{
	public sealed class BEPBroadcastIdentifier : BroadcastIdentifier, IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>, IContainer<Tuple<ProgramDetailv2, Airing>>, IContainer<Tuple<ScheduleDetailv2, ProgramDetailv2>>, IContainer<Tuple<Airing, ProgramDetailv2>>, IEquatable<BEPBroadcastIdentifier>
	{
		/// <summary>
		/// Exactly one of these two tuples is set per instance, matching Containment; the other
		/// stays null.
		/// </summary>
		private readonly Tuple<ScheduleDetailv2, ProgramDetailv2> _ScheduleDetail_And_ProgramDetail;
		private readonly Tuple<Airing, ProgramDetailv2> _Airing_And_ProgramDetail;

		/// <summary>
		/// Swapped views of the stored tuples, created on first access; evaluating the view for the
		/// mode not in use throws, because its factory goes through the guarded container accessor.
		/// </summary>
		private readonly Lazy<Tuple<ProgramDetailv2, Airing>> _Lazy_ProgramAiringTuple;
		private readonly Lazy<Tuple<ProgramDetailv2, ScheduleDetailv2>> _Lazy_ProgramScheduleDetailTuple;

		/// <summary>
		/// programDetail may be null and is stored as given; chaining to the private constructor
		/// sets up the lazy views, which read the tuple only when first evaluated, so assigning it
		/// afterwards is fine.
		/// </summary>
		internal BEPBroadcastIdentifier(ScheduleDetailv2 scheduleDetail, ProgramDetailv2 programDetail = null) : this()
		{
			if (scheduleDetail == null)
			{
				throw new ArgumentNullException(nameof(scheduleDetail));
			}

			this._ScheduleDetail_And_ProgramDetail = Tuple.Create(scheduleDetail, programDetail);
			this.Containment = ContainmentMode.ProgramDetailv2_ScheduleDetailv2;
		}

		internal BEPBroadcastIdentifier(Airing airing, ProgramDetailv2 programDetail = null) : this()
		{
			if (airing == null)
			{
				throw new ArgumentNullException(nameof(airing));
			}

			this._Airing_And_ProgramDetail = Tuple.Create(airing, programDetail);
			this.Containment = ContainmentMode.ProgramDetailv2_Airing;
		}

		private BEPBroadcastIdentifier()
		{
			this._Lazy_ProgramAiringTuple = new Lazy<Tuple<ProgramDetailv2, BTA.Model.Airing>>(
				() =>
				{
					var containedProgramDetailAndAiring = ((IContainer<Tuple<Airing, ProgramDetailv2>>)this).ContainedItem;

					var programDetail = containedProgramDetailAndAiring.Item2;
					var airing = containedProgramDetailAndAiring.Item1;

					return Tuple.Create(programDetail, airing);
				}
			);

			this._Lazy_ProgramScheduleDetailTuple = new Lazy<Tuple<ProgramDetailv2, BTA.Model.ScheduleDetailv2>>(
				() =>
				{
					var containedProgramDetailAndScheduleDetail = ((IContainer<Tuple<ScheduleDetailv2, ProgramDetailv2>>)this).ContainedItem;

					var programDetail = containedProgramDetailAndScheduleDetail.Item2;
					var scheduleDetail = containedProgramDetailAndScheduleDetail.Item1;

					return Tuple.Create(programDetail, scheduleDetail);
				}
			);
		}

		public ContainmentMode Containment { get; }

		protected override bool Equals(BroadcastIdentifier other)
		{
			var maybeBEPBroadcastIdentifier = other as BEPBroadcastIdentifier;

			if (maybeBEPBroadcastIdentifier != null)
			{
				var thisChannelIdentifier = GetChannelIdentifier(this);
				var otherChannelIdentifier = GetChannelIdentifier(maybeBEPBroadcastIdentifier);

				// String comparison with == is by value, and two null channel IDs count as equal.
				if (thisChannelIdentifier == otherChannelIdentifier)
				{
					var thisScheduleTrailId = GetScheduleTrailId(this);
					var otherScheduleTrailId = GetScheduleTrailId(maybeBEPBroadcastIdentifier);

					// Nullable comparison: equal when both are null or both hold the same number.
					return (thisScheduleTrailId == otherScheduleTrailId);
				}
			}

			return false;
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(
				GetChannelIdentifier(this),
				GetScheduleTrailId(this)
			);
		}

		/// <summary>
		/// Reads the channel ID from the field the current mode's source exposes, so Equals and
		/// GetHashCode can compare identifiers whatever their source.
		/// </summary>
		private static string GetChannelIdentifier(BEPBroadcastIdentifier bepBroadcastIdentifier)
		{
			switch (bepBroadcastIdentifier.Containment)
			{
				case ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
					return bepBroadcastIdentifier._ScheduleDetail_And_ProgramDetail.Item1.ChannelExternalId;

				case ContainmentMode.ProgramDetailv2_Airing:
					return bepBroadcastIdentifier._Airing_And_ProgramDetail.Item1.ChannelExtId;

				default:
					// Reached only for a Containment value outside the two modes, which the
					// constructors never assign.
					throw new InvalidOperationException();
			}
		}

		private static ulong? GetScheduleTrailId(BEPBroadcastIdentifier bepBroadcastIdentifier)
		{
			switch (bepBroadcastIdentifier.Containment)
			{
				case ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
					return bepBroadcastIdentifier._ScheduleDetail_And_ProgramDetail.Item1.ScheduleTrailId;

				case ContainmentMode.ProgramDetailv2_Airing:
					return bepBroadcastIdentifier._Airing_And_ProgramDetail.Item1.SchTrailId;

				default:
					throw new InvalidOperationException();
			}
		}

		Tuple<ScheduleDetailv2, ProgramDetailv2> IContainer<Tuple<ScheduleDetailv2, ProgramDetailv2>>.ContainedItem
		{
			get
			{
				// Throws rather than hand out the null tuple of the mode not in use.
				if (this.Containment != ContainmentMode.ProgramDetailv2_ScheduleDetailv2)
				{
					throw new InvalidOperationException();
				}

				return this._ScheduleDetail_And_ProgramDetail;
			}
		}

		Tuple<Airing, ProgramDetailv2> IContainer<Tuple<Airing, ProgramDetailv2>>.ContainedItem
		{
			get
			{
				if (this.Containment != ContainmentMode.ProgramDetailv2_Airing)
				{
					throw new InvalidOperationException();
				}

				return this._Airing_And_ProgramDetail;
			}
		}

		bool IEquatable<BEPBroadcastIdentifier>.Equals(BEPBroadcastIdentifier other)
		{
			return Equals(((BroadcastIdentifier)other));
		}

		Tuple<ProgramDetailv2, ScheduleDetailv2> IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>.ContainedItem
		{
			get
			{
				return this._Lazy_ProgramScheduleDetailTuple.Value;
			}
		}

		Tuple<ProgramDetailv2, Airing> IContainer<Tuple<ProgramDetailv2, Airing>>.ContainedItem
		{
			get
			{
				return this._Lazy_ProgramAiringTuple.Value;
			}
		}

		/// <summary>
		/// Several aliases share each of the two underlying values, so any alias compares equal to
		/// its base member and matches the same switch case.
		/// </summary>
		public enum ContainmentMode
		{
			ProgramDetailv2_ScheduleDetailv2,
			ProgramDetailv2_Airing,
			Broadcast = ProgramDetailv2_ScheduleDetailv2, // 145's names (capabilities, stream services, tracing) for the two containments above
			Airing = ProgramDetailv2_Airing,
			BroadcastScheduleData = ProgramDetailv2_ScheduleDetailv2,
			ReplayTvData = ProgramDetailv2_Airing,
			Schedule = ProgramDetailv2_ScheduleDetailv2,
			Containment = ProgramDetailv2_ScheduleDetailv2,
			ContainmentAiring = ProgramDetailv2_Airing,
			AppointmentId = ProgramDetailv2_ScheduleDetailv2,
			ContentId = ProgramDetailv2_Airing,
			TVProgram = ProgramDetailv2_Airing,
			TVSchedule = ProgramDetailv2_ScheduleDetailv2,
		}
	}
}
