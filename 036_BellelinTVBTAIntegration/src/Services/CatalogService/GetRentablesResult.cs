/*
 * Adapts a backend details reply into the rentable items of one category. The constructor converts
 * the reply's error first. It converts the display list only when no error results, pairing it
 * with the category's id and the extra media configurations. A second constructor carries an error
 * alone, with no HTTP response recorded.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.CatalogService.Base;

#endregion

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    public class GetRentablesResult : Bellelin.TV.Services.CatalogService.Base.GetRentablesResult
    {
        #region Constructors

        /// <summary>
        /// category must not be null when the reply carries no error, because its Id is read during
        /// conversion.
        /// </summary>
        protected internal GetRentablesResult(Bellelin.BTA.Services.TaskBased.GetDetailsResult result, T_MovieList extraMediaConfigurations, Bellelin.TV.DataModel.ICategory category, ICollection<Language> contentLanguages, Language uiLanguage)
            : base(new HttpResponse[] { result.Response.HttpResponse })
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            Error = ConvertToError(result);
            if (Error == null)
            {
                Rentables = ConvertValidResponse(result, extraMediaConfigurations, category);
            }
        }

        protected internal GetRentablesResult(Bellelin.TV.DataModel.Error error)
            : base(new HttpResponse[]{})
        {
            Error = error;
        }

        #endregion

        #region Private and Internal Methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetDetailsResult result)
        {
            return TV.BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<IRentable> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetDetailsResult result, T_MovieList extraMediaConfigurations, Bellelin.TV.DataModel.ICategory category)
        {
            // The null-conditionals let a missing response, BTAResponse, title group or display
            // list reach the converter as null instead of throwing here.
            return TV.BTAIntegration.Converters.ConverterFactory.GetDetailsResultToRentablesConverter.Convert(Tuple.Create(result?.Response?.BTAResponse?.G_Titles?.DisplayList, category.Id, extraMediaConfigurations));
        }
        #endregion
    }
}
