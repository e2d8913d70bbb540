/*
 * Account-collection response with no members of its own; its Result is assigned through the
 * inherited setter.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.Application.ResponseModels
{
    public class GetPrefilledAccountsResponseModel : BaseResponseModel<ICollection<IAccount>>
    {
        public GetPrefilledAccountsResponseModel()
        {
        }
    }
}
