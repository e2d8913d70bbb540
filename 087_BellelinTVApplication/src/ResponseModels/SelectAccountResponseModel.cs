/*
 * Wraps the switch-account use case response and exposes its user and result; a null wrapped model
 * yields null for both.
 */
using static Bellelin.TV.Application.UseCases.SwitchAccountForUser;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.ResponseModels
{

    public class SelectAccountResponseModel : BaseResponseModel
    {
        private readonly ResponseModel _SwitchAccountResponseModel;
        public SelectAccountResponseModel(ResponseModel switchAccountResponseModel) : base()
        {
            this._SwitchAccountResponseModel = switchAccountResponseModel;
        }

        public IUser User => this._SwitchAccountResponseModel?.User;
        /// <summary>
        /// The setter writes the base value, but the getter never reads it, so an assigned Result
        /// is not seen through this property.
        /// </summary>
        public override IDomainModelResult Result { get => this._SwitchAccountResponseModel?.Result; set => base.Result = value; }
    }
}
