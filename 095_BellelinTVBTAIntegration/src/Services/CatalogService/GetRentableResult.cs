using System;
using Selberio.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.CatalogService.Base;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    /// <summary>
    /// Contains the result of a GetRentable request.
    /// </summary>
    public class GetRentableResult : Bellelin.TV.Services.CatalogService.Base.GetRentableResult
    {
        /// <summary>
        /// Initializes an instance of the GetRentableResult class with rentable rather then BTA results. Needed for the IPTV implementation.
        /// </summary>
        protected internal GetRentableResult(IRentable rentable)
            : base(Array.Empty<HttpResponse>())
        {
            // Built directly from the data model with an empty response array, so no BTA error
            // mapping happens here.
            Rentable = rentable;
        }

        /// <summary>
        /// Initializes an instance of the GetRentableResult class with error rather then BTA results. Needed for the IPTV implementation.
        /// </summary>
        protected internal GetRentableResult(Bellelin.TV.DataModel.Error error)
            : base(Array.Empty<HttpResponse>())
        {
            // Rentable stays unset; callers should check Error first.
            Error = error;
        }

    }
}
