/*
 * Merges two possible account responses into one; a prefilled response, when given, wins for
 * Result, and otherwise the retrieved-accounts response supplies it.
 */
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using Bellelin.TV.Application.UseCases;

namespace Bellelin.TV.Application.ResponseModels
{
    public class GetAccountsResponseModel : BaseResponseModel<ICollection<IAccount>>
    {        
        public GetAccountsResponseModel(GetPrefilledAccountsResponseModel prefilledResponseModel, RetrieveAccounts.ResponseModel retrieveAccountsResponseModel)
        {
            _PrefilledResponseModel = prefilledResponseModel;
            _RetrieveAccountsResponseModel = retrieveAccountsResponseModel;
        }

        /// <summary>
        /// User and ActiveAccount come only from the retrieved-accounts response, even when the
        /// prefilled one supplies Result, and both are null when no retrieved response was given.
        /// </summary>
        public IUser User { get { return _RetrieveAccountsResponseModel?.User; } }
        public IAccount ActiveAccount { get { return _RetrieveAccountsResponseModel?.ActiveAccount; } }
        
        public override IDomainModelResult<ICollection<IAccount>> Result
        {
            // If neither response was given, Result is null.
            get { return _PrefilledResponseModel != null ? _PrefilledResponseModel.Result : _RetrieveAccountsResponseModel?.Result; }
            set { throw new NotImplementedException("Result"); }
        }

        private readonly GetPrefilledAccountsResponseModel _PrefilledResponseModel;
        private readonly RetrieveAccounts.ResponseModel _RetrieveAccountsResponseModel;
        
    }    
}
