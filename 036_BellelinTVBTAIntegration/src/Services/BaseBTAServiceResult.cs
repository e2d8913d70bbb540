/*
 * Service result base that hands the BTA response's raw HTTP response to HttpBaseResult.
 */
using System;

using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.Services;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class BaseBTAServiceResult : HttpBaseResult
    {
        #region Constructor

        public BaseBTAServiceResult(BTABaseHttpResponse res) : base(res.HttpResponse)
        {
            if (res == null)
            {
                throw new ArgumentNullException(nameof(res));
            }

            // Translates the BTA error into the Error model through the shared converter factory.
            this.Error = ConverterFactory.ErrorConverter.Convert(res.Error);
        }

        #endregion Constructor
    }
}
