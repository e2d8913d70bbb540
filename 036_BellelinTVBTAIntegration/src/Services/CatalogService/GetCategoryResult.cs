/*
 * Adapts a backend categories reply into a single category chosen by id. It reuses the reply type
 * of the categories list. The category tree, the id and the language settings go to a converter
 * that picks and localises that one category. Error conversion runs first, and the category is
 * converted only when no error results. An error-only constructor records no HTTP response.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;

#endregion

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    public class GetCategoryResult : Bellelin.TV.Services.CatalogService.Base.GetCategoryResult
    {
        #region Constructors

        /// <summary>
        /// result must not be null, since it is read directly to build the base HTTP response array
        /// and again for error conversion.
        /// </summary>
        protected internal GetCategoryResult(Bellelin.BTA.Services.TaskBased.GetCategoriesResult result, string categoryId, ICollection<Language> contentLanguages, Language uiLanguage)
            : base(new HttpResponse[] { result.Response.HttpResponse })
        {
            this.Error = this.ConvertToError(result);
            if (this.Error == null)
            {
                this.Category = this.ConvertValidResponse(result, categoryId, contentLanguages, uiLanguage);
            }
        }

        protected internal GetCategoryResult(Bellelin.TV.DataModel.Error error)
            : base(new HttpResponse[]{})
        {
            Error = error;
        }

        #endregion

        #region Private and Internal Methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetCategoriesResult result)
        {
            return TV.BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual Bellelin.TV.DataModel.ICategory ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetCategoriesResult result, string categoryId, ICollection<Selberio.Core.Language> contentLanguages, Selberio.Core.Language uiLanguage)
        {
            // The four values travel as one tuple because the converter takes a single input; a
            // missing BTAResponse passes a null category tree.
            return TV.BTAIntegration.Converters.ConverterFactory.GetCategoriesToCategoryConverter.Convert(Tuple.Create(result.Response.BTAResponse?.Category, categoryId, contentLanguages, uiLanguage));
        }

        #endregion
    }
}
