using System;
using System.Collections.Generic;
using System.Linq;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.CatalogService.Base;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    /// <summary>
    /// Contains the result of a GetCategories request.
    /// </summary>
    public class GetCategoriesResult : Bellelin.TV.Services.CatalogService.Base.GetCategoriesResult
    {
        /// <summary>
        /// Constructor.
        /// Initializes an instance of the GetCategoriesResult class from a
        /// result of the BTA GetCategories service method.
        /// </summary>
        /// <param name="ea">the result of the BTA GetCategories service method.
        /// </param>
        /// <param name="contentLanguages">The content languages for the GetCategories request.</param>
        /// <param name="uiLanguage">The uiLanguage for the GetCategories request.</param>
        /// <exception cref="ArgumentNullException">When the ea is a null
        /// reference.</exception>
        protected internal GetCategoriesResult(Bellelin.BTA.Services.GetCategoriesResult ea,
            ICollection<Language> contentLanguages, Language uiLanguage)
            : base(new[] { ea.Response.HttpResponse })
        {
            // The base call has already read ea.Response, so a null ea fails there with a
            // NullReferenceException before this check is reached.
            if (ea == null) { throw new ArgumentNullException(nameof(ea)); }

            // The error is converted first; categories are only built when no error came back, so
            // an error result leaves Categories unset.
            Error = ConvertToError(ea);
            if(Error==null)
            {
                Categories = ConvertValidResponse(ea, contentLanguages, uiLanguage);
            }
        }
        /// <summary>
        /// Initializes an instance of the GetCategoriesResult class with categories rather then BTA results. Needed for the IPTV implementation.
        /// </summary>
        protected internal GetCategoriesResult(ICollection<ICategory> categories)
            : base(Array.Empty<HttpResponse>())
        {
            // No HTTP responses are attached, because these categories did not come from a BTA
            // call.
            Categories = categories;
        }

        /// <summary>
        /// Initializes an instance of the GetCategoriesResult class with an error rather then BTA results. Needed for the IPTV implementation.
        /// </summary>
        protected internal GetCategoriesResult(Bellelin.TV.DataModel.Error error)
            : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #region Conversion helper methods.
        /// <summary>
        /// Converts the given BTA GetCategoriesResult response & error to a
        /// Bellelin.TV.DataModel.Error.
        /// </summary>
        /// <param name="ea">the result of the BTA GetCategories service method.
        /// </param>
        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetCategoriesResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);

        }

        /// <summary>
        /// A missing BTA response passes a null category list on to the converter, so how that case
        /// turns out depends on the converter.
        /// </summary>
        protected virtual ICollection<ICategory> ConvertValidResponse(
            Bellelin.BTA.Services.GetCategoriesResult ea,
            ICollection<Language> contentLanguages,
            Language uiLanguage)
        {
            // The languages travel with the categories so the converter can choose localized text
            // for each one.
            return ConverterFactory.GetCategoriesResultToCategoriesListConverter.Convert(
                Tuple.Create(ea.Response.BTAResponse?.Category, contentLanguages, uiLanguage));
        }

        #endregion
    }
}
