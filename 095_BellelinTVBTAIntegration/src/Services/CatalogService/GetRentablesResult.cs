using System;
using Selberio.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using Bellelin.TV.Services.CatalogService.Base;
using System.Collections;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    /// <summary>
    /// Contains the result of a GetRentables request.
    /// </summary>
    public class GetRentablesResult : Bellelin.TV.Services.CatalogService.Base.GetRentablesResult
    {
        /// <summary>
        /// Initializes an instance of the GetRentablesResult class from a
        /// result of the BTA GetDetails service method.
        /// </summary>
        protected internal GetRentablesResult(Bellelin.BTA.Services.GetDetailsResult result, T_MovieList extraMediaConfigurations,
            ICategory category, ICollection<Language> contentLanguages, Language uiLanguage)
            : base(new [] { result.Response.HttpResponse })
        {
            // The base call reads result.Response first, so a null result throws a
            // NullReferenceException before this line.
            if (result == null) { throw new ArgumentNullException(nameof(result)); }

            Error = ConvertToError(result);
            if (Error == null)
            {
                // Rentables are built only when there is no error. contentLanguages and uiLanguage
                // are accepted but not passed to the conversion.
                Rentables = ConvertValidResponse(result, extraMediaConfigurations, category);
            }
        }
        /// <summary>
        /// Initializes an instance of the GetRentablesResult class with error rather then BTA results. Needed for the IPTV implementation.
        /// </summary>
        protected internal GetRentablesResult(Bellelin.TV.DataModel.Error error)
            : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #region Conversion helper methods.

        /// <summary>
        /// Converts the given BTA GetDetailsResult response & error to a
        /// Bellelin.TV.DataModel.Error.
        /// </summary>
        /// <param name="result">the result of the BTA GetDetailsResult service method.
        /// </param>
        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetDetailsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(
                result.Response.Error);
        }

        /// <summary>
        /// The payload access is null-conditional, so a missing title list reaches the converter as
        /// null, but category itself must be non-null because category.Id is read directly.
        /// </summary>
        protected virtual ICollection<IRentable> ConvertValidResponse(Bellelin.BTA.Services.GetDetailsResult result, T_MovieList extraMediaConfigurations, ICategory category)
        {
            return ConverterFactory.GetDetailsResultToRentablesConverter.Convert(
                    Tuple.Create(result?.Response?.BTAResponse?.G_Titles?.DisplayList, category.Id, extraMediaConfigurations)
                );
        }

        #endregion
    }
}
