/*
 * Response bases carrying a virtual domain result, in typed or untyped form, that subclasses can
 * override to take it from elsewhere.
 */
using Bellelin.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.ResponseModels
{
    public class BaseResponseModel<T> : IResult
    {
        public virtual IDomainModelResult<T> Result { get; set; }
    }

    public class BaseResponseModel : IResult
    {
        public virtual IDomainModelResult Result { get; set; }
    }
}
