/*
 * Response wrappers implementing IResult that carry a domain result, one typed by its payload and
 * one untyped.
 */
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.ResponseModels
{
    public class BaseResponseModel<T> : Bellelin.Core.IResult
    {
        public virtual IDomainModelResult<T> Result { get; set; }
    }

    public class BaseResponseModel : Bellelin.Core.IResult
    {
        public virtual IDomainModelResult Result { get; set; }
    }
}
