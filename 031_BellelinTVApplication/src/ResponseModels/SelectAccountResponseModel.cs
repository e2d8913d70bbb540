/*
 * Presents either of two account-selection outcomes as one response, with the prompted-selection
 * response taking precedence over the account-switch response for both User and Result.
 */
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.ResponseModels
{
    public class SelectAccountResponseModel : BaseResponseModel
    {        
        public SelectAccountResponseModel(SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel selectAccountWhenPromptedResponseModel, SwitchAccountForUser.ResponseModel switchAccountResponseModel)
        {
            _SelectAccountWhenPromptedResponseModel = selectAccountWhenPromptedResponseModel;
            _SwitchAccountResponseModel = switchAccountResponseModel;
        }

        /// <summary>
        /// Precedence example: given both responses, User and Result come from the prompted one;
        /// given only the switch response, they come from it; given neither, both are null.
        /// </summary>
        public IUser User { get { return _SelectAccountWhenPromptedResponseModel != null ? _SelectAccountWhenPromptedResponseModel.User : _SwitchAccountResponseModel?.User; } }

        public override IDomainModelResult Result
        {
            get { return _SelectAccountWhenPromptedResponseModel != null ? _SelectAccountWhenPromptedResponseModel.Result : _SwitchAccountResponseModel?.Result; }
            set { base.Result = value; }
        }
        
        private readonly SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel _SelectAccountWhenPromptedResponseModel;
        private readonly SwitchAccountForUser.ResponseModel _SwitchAccountResponseModel;      
    }
}
