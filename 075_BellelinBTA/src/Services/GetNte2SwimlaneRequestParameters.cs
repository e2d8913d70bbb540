/*
 * Parameters of an Nte2 swimlane request that also state how old a cached answer may be. Both
 * constructors clamp a negative maximum age to zero. The value is exposed only through the
 * explicit ICacheControllingRequest.MaximumAge, so it is visible only when the object is used
 * through that interface. ToQueryString appends, in this order, the swimlane id, query type and
 * name, rating exclusion, language, UI language and the free-form query parameters to the base
 * string.
 */
using Bellelin.BTA.Factory;
using System;

namespace Bellelin.BTA.Services
{
    /// <include file='Services.xml' path='Bellelin.BTA.Services/GetNte2SwimlaneRequestParameters/documentation[@name="purpose"]/*'/>
    public class GetNte2SwimlaneRequestParameters : ApplicationAreaSpecificRequestParameters, ICacheControllingRequest
    {
        /// <summary>
        /// Set once in a constructor and never negative.
        /// </summary>
        private readonly TimeSpan _MaximumAge;

        public GetNte2SwimlaneRequestParameters(IApplicationAreaSpecificRequestContext context, TimeSpan maximumAge)
            : base(context)
        {
            // Example: a maximumAge of minus five seconds is stored as TimeSpan.Zero. Zero and
            // positive spans are kept as given.
            if (maximumAge.TotalMilliseconds < 0)
            {
                _MaximumAge = TimeSpan.Zero;
            }
            else
            {
                _MaximumAge = maximumAge;
            }
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        [Obsolete("2022/02/10 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetNte2SwimlaneRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters, TimeSpan maximumAge)
            : base(networkTypeSpecificRequestParameters)
        {
            if (maximumAge.TotalMilliseconds < 0)
            {
                _MaximumAge = TimeSpan.Zero;
            }
            else
            {
                _MaximumAge = maximumAge;
            }
        }

        /// <summary>
        /// Never null, since the non-nullable field always converts to a TimeSpan? that holds a
        /// value.
        /// </summary>
        TimeSpan? ICacheControllingRequest.MaximumAge => _MaximumAge;

        public override string ToQueryString()
        {
            var createdString = base.ToQueryString();

            createdString = AddSwLaneIdToQueryString(createdString);
            createdString = AddQueryTypeToQueryString(createdString);
            createdString = AddQueryNameToQueryString(createdString);
            createdString = AddExcludeExtendedRatingCodesToQueryString(createdString);
            createdString = AddLanguageToQueryString(createdString);
            createdString = AddUILanguageToQueryString(createdString);
            createdString = AddQueryParametersToQueryString(createdString);

            return createdString;
        }
    }
}
