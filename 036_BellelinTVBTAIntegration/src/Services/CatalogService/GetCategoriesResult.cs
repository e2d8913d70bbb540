/*
 * Adapts a backend categories reply into the TV layer's category list, localised using the content
 * and UI languages passed to the converter. The reply constructor records the HTTP response and
 * converts the error first. It converts categories only when no error results. Two more
 * constructors build a result from an already-converted category collection or from an error,
 * neither recording an HTTP response.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.CatalogService.Base;

#endregion

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    public class GetCategoriesResult : Bellelin.TV.Services.CatalogService.Base.GetCategoriesResult
    {
        #region Constructors

        protected internal GetCategoriesResult(Bellelin.BTA.Services.TaskBased.GetCategoriesResult ea, ICollection<Language> contentLanguages, Language uiLanguage)
            : base(new HttpResponse[] { ea.Response.HttpResponse })
        {
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            Error = ConvertToError(ea);
            if (Error == null)
            {
                Categories = this.ConvertValidResponse(ea, contentLanguages, uiLanguage);
            }
        }

        /// <summary>
        /// Leaves Error unset, so the result reads as successful with the given categories.
        /// </summary>
        protected internal GetCategoriesResult(ICollection<ICategory> categories)
            : base(new HttpResponse[] { })
        {
            Categories = categories;
        }

        protected internal GetCategoriesResult(Bellelin.TV.DataModel.Error error)
            : base(new HttpResponse[]{})
        {
            Error = error;
        }

        #endregion

        #region Private and Internal Methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetCategoriesResult ea)
        {
            return TV.BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        protected virtual ICollection<Bellelin.TV.DataModel.ICategory> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetCategoriesResult ea, ICollection<Selberio.Core.Language> contentLanguages, Selberio.Core.Language uiLanguage)
        {
            // Packs the category tree and both language settings into one tuple, the single input
            // the list converter takes; a missing BTAResponse passes a null category.
            return TV.BTAIntegration.Converters.ConverterFactory.GetCategoriesResultToCategoriesListConverter.Convert(Tuple.Create(ea.Response.BTAResponse?.Category, contentLanguages, uiLanguage));
        }

        #endregion
    }
}
