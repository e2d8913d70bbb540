/*
 * Turns a credits response into movie credits, one per DccCredits entry, each holding only that
 * entry's validity window as its availability.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Renting.Implementation
{
    public class BTAResponseGetCreditsToCreditsConverter :
        IConverter<BTAResponseGetCredits, IEnumerable<ICredit>>
    {
        IEnumerable<ICredit> IConverter<BTAResponseGetCredits, IEnumerable<ICredit>>.Convert(BTAResponseGetCredits source)
        {
            List<ICredit> result = null;

            // Either collection being null gives a null result; an empty DccCredits gives an empty
            // list.
            if (source?.DccCreditTypes != null)
            {
                if (source?.DccCredits != null)
                {
                    result = new List<ICredit>();


                    // AddRange enumerates the Select at once, so the credits are built here.
                    result.AddRange(source.DccCredits.Select(x =>
                        new MovieCredit() { Availability = new Range<DateTime>(x.ValidityStart, x.ValidityEnd) }));
                }
            }

            return result;
        }
    }
}
