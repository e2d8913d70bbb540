/*
 * Combines two possible sources of an account list into one response: a prefilled result and the
 * retrieve-accounts use case response. User and ActiveAccount always come from the use case
 * response. Result prefers the prefilled model whenever one was supplied. Either source may be
 * null, and a missing source makes the matching property return null.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.Application.ResponseModels
{

    public class GetAccountsResponseModel : BaseResponseModel<ICollection<IAccount>>
    {
        private readonly GetPrefilledAccountsResponseModel _PrefilledResponseModel;
        private readonly UseCases.RetrieveAccounts.ResponseModel _RetrieveAccountsResponseModel;

        public GetAccountsResponseModel(GetPrefilledAccountsResponseModel prefilledResponseModel, UseCases.RetrieveAccounts.ResponseModel retrieveAccountsResponseModel) : base()
        {
            this._PrefilledResponseModel = prefilledResponseModel;
            this._RetrieveAccountsResponseModel = retrieveAccountsResponseModel;
        }

        public IUser User => this._RetrieveAccountsResponseModel?.User;

        public IAccount ActiveAccount => this._RetrieveAccountsResponseModel?.ActiveAccount;

        public override IDomainModelResult<ICollection<IAccount>> Result 
        {
            // Example: if both models are non-null, the prefilled Result wins; if prefilled is
            // null and the use case model is also null, the result is null.
            get => this._PrefilledResponseModel == null ? this._RetrieveAccountsResponseModel?.Result : this._PrefilledResponseModel.Result;
            // Assigning Result always throws.
            set => throw new System.NotImplementedException("Result");
        }
    }
    public class GetPrefilledAccountsResponseModel : BaseResponseModel<ICollection<IAccount>>
    {

    }
}
