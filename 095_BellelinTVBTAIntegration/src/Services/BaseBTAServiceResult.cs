/*
 * Builds an HTTP result from a BTA response, passing its HTTP response to the base as a
 * one-element array.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Services;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVReplay.DataModel;
using System;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class BaseBTAServiceResult : HttpBaseResult
    {
        public BaseBTAServiceResult(BTABaseHttpResponse res) : base(new[] { res.HttpResponse })
        {
            if (res == null)
            {
                throw new ArgumentNullException(nameof(res));
            }
            // The BTA-specific error is mapped through the shared error converter into the base
            // result's Error.
            Error = ConverterFactory.ErrorConverter.Convert(res.Error);
            
        }
    }
}
