/*
 * Turns a BTA credits response into dedicated credits usable now for a movie of the given price
 * (Item2). Credit types are kept only with a root category and a maximum movie price at least that
 * price; each credit valid at the time service's current time is joined to a kept type by id, and
 * credits without one are dropped. Missing type or credit lists give null, not an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bellelin.TV.Renting.API;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge;
using Bellelin.Core.Time;
using Bellelin.Core.Range;
using Bellelin.Core;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.Implementation
{
    using Bellelin.Core.Conversion;
	/// <summary>
	/// Converts <see cref="BTAResponseGetCredits"/> to <see cref="DedicatedCredit"/>
	/// </summary>
	public class BTAResponseGetCreditsToCreditsConverter : IConverter<Tuple<BTAResponseGetCredits, double>, IEnumerable<ICredit>>
	{
		/// <summary>
		/// Throws on null, since Convert reads the current time from this service.
		/// </summary>
		public BTAResponseGetCreditsToCreditsConverter(ITimeService timeService)
		{
			this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
		}

		/// <summary>
		/// Gets the Time Service
		/// </summary>
		protected virtual ITimeService TimeService { get; }

		/// <summary>
		/// Converts <see cref="BTAResponseGetCredits"/> to <see cref="DedicatedCredit"/>
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		protected virtual IEnumerable<ICredit> Convert(Tuple<BTAResponseGetCredits, double> source)
		{
			// convert only if lists available
			List<ICredit> result = null;

			if ((source.Item1?.DccCreditTypes != null) && (source.Item1?.DccCredits != null))
			{
				// Example: for Item2 4.99, a type capped at 5 is kept, one capped at 3.99 is
				// dropped, and so are all credits of that type.
				result = new List<ICredit>();

				// convert lookup list
				List<DCCType> dccTypes = (
					from x in source.Item1.DccCreditTypes
					where
						(!String.IsNullOrEmpty(x.RootCategoryExternalId)) &&
						(x.MaximumMoviePrice >= source.Item2)
					select
						new DCCType(new DCCTypeId(x.DccTypeId))
						{
							Name = x.DccName,
							RootCategoryExtId = x.RootCategoryExternalId,
							MaximumMoviePrice = x.MaximumMoviePrice,
							Currency = new Euro(),
							DisplayNames =
								x.DisplayNames?.ToDictionary(
									displayName => displayName.Language,
									displayName => displayName.Name
								)
						}
				).ToList();

				// Read once, so every credit is tested against the same instant; the window
				// includes its start and excludes its end, so a credit ending exactly now is
				// skipped.
				DateTime now = this.TimeService.GetCurrentTime();

				// convert list
				result.AddRange(
					(
					from x in source.Item1.DccCredits
					where
						(x.ValidityStart <= now) &&
						(now < x.ValidityEnd)
					let dccType = dccTypes.FirstOrDefault(
						type =>
						{
							// The id is read through the IIdentifiable interface; a type whose Id
							// is not a DCCTypeId never matches.
							DCCTypeId typeId = (type as IIdentifiable<IDCCTypeId>)?.Id as DCCTypeId;
							return (typeId != null) && (typeId.Id == x.DccCreditTypeId);
						}
					)
					select
						(dccType == null) ? null :
						new DedicatedCredit(new DCCId(x.DccId))
						{
							DCCType = dccType,
							Availability = new Range<DateTime>(x.ValidityStart, x.ValidityEnd)
						}
				).Where(x => x != null).ToArray()
				);
			}

			return (result);
		}

		IEnumerable<ICredit> IConverter<Tuple<BTAResponseGetCredits, double>, IEnumerable<ICredit>>.Convert(Tuple<BTAResponseGetCredits, double> source)
		{
			return Convert(source);
		}
	}
}
