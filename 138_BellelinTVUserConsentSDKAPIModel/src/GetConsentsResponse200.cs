/*
 * Success result for listing consents: fixes code 200 and the description "Success", and requires
 * a non-null payload or throws ArgumentNullException.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsResponse200 : GetConsentsResponse
    {
        public GetConsentsResponse200(GetConsentsSuccessResponse successResponse) : base(GetConsentsResponseCode.Response200Code, "Success")
        {
            Content = successResponse ?? throw new ArgumentNullException(nameof(successResponse));
        }

        public GetConsentsSuccessResponse Content { get; }
    }
}
