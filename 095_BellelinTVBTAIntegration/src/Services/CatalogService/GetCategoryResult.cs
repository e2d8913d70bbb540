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
    /// Contains the result of a GetCategory request.
    /// </summary>
    public class GetCategoryResult : Bellelin.TV.Services.CatalogService.Base.GetCategoryResult
    {
        /// <summary>
        /// Constructor.
        /// Initializes an instance of the GetCategoryResult class from a
        /// result of the BTA GetCategories service method.
        /// </summary>
        protected internal GetCategoryResult(Bellelin.BTA.Services.GetCategoriesResult result, string categoryId, 
            ICollection<Language> contentLanguages, Language uiLanguage)
            : base(new[] { result.Response.HttpResponse })
        {
            // There is no null check on result; the base call dereferences it first. Category
            // stays unset whenever an error is present.
            Error = ConvertToError(result);
            if (Error == null)
            {
                Category = ConvertValidResponse(result, categoryId, contentLanguages, uiLanguage);
            }
        }

        /// <summary>
        /// Initializes an instance of the GetCategoryResult class with an error rather then BTA results. Needed for the IPTV implementation.
        /// </summary>
        protected internal GetCategoryResult(Bellelin.TV.DataModel.Error error)
            : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #region Conversion helper methods.

        /// <summary>
        /// Only the BTA error part is converted; the HTTP response is kept by the base class.
        /// </summary>
        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetCategoriesResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(
                result.Response.Error);
        }

        protected virtual ICategory ConvertValidResponse(Bellelin.BTA.Services.GetCategoriesResult result,
            string categoryId, ICollection<Language> contentLanguages, Language uiLanguage)
        {
            // This reads the same GetCategories payload as the list result and selects one entry
            // by categoryId; what happens when no entry matches is left to the converter.
            return ConverterFactory.GetCategoriesToCategoryConverter.Convert(Tuple.Create(result.Response.BTAResponse?.Category,
                categoryId, contentLanguages, uiLanguage)
                );
        }

        #endregion
    }
}
