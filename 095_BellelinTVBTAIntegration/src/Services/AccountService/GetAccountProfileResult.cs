/*
 * Builds an account profile result from an account info response for one profile type. After the
 * null checks it converts the error. If there is none, it keeps only the user-defined fields that
 * list the profile type's name and hands them to a converter that builds the profile.
 */
using System;
using System.Linq;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Services.AccountService.Base;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class GetAccountProfileResult : TV.Services.AccountService.Base.GetAccountProfileResult
    {
        #region Constructors
        protected internal GetAccountProfileResult(GetAccountInfoResult result, ProfileType accountProfileType) : base(new[] { result?.Response?.HttpResponse })
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }
            // ProfileType is a reference type here, and its Name is needed by the field filter
            // below.
            if (accountProfileType == null)
            {
                throw new ArgumentNullException(nameof(accountProfileType));
            }

            this.Error = this.ConvertToError(result);
            if (this.Error == null)
            {
                this.Profile = this.ConvertValidResponse(result, accountProfileType);
            }
        }
        #endregion

        #region Private Methods
        private IAccountProfile ConvertValidResponse(GetAccountInfoResult result, ProfileType accountProfileType)
        {
            // Every step is null-conditional, so a missing response, account info or field list
            // gives a null list instead of an exception. A field matches if any of its Names
            // equals the type name: a field named "A" and "B" matches type "B" but not type "C".
            var userDefinedFields = result.Response?.BTAResponse?.AccountInfo?.UserDefinedFields?.Fields?
                .Where(c => c.Names.Any(name => name == accountProfileType.Name)).ToList();

            return ConverterFactory.UserDefinedFieldsToAccountProfileConverter.Convert(userDefinedFields);
        }

        private Error ConvertToError(GetAccountInfoResult result)
        {
            // Unlike the filter above, Response is dereferenced directly here and must not be
            // null.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
        #endregion
    }
}
