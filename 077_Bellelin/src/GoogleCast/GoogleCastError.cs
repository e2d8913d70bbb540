/*
 * Wraps a GoogleCastErrorCode as an IError. The enum's numeric value becomes Code and its name
 * becomes Details, and this class reports no inner error.
 */
namespace Bellelin.GoogleCast
{
    using Bellelin.Core;

    public class GoogleCastError : IError
    {
        public virtual int Code { get; }
        public virtual string Details { get; } = "";
        public virtual IError InnerError => null;

        public GoogleCastError(GoogleCastErrorCode errorType)
        {
            Code = (int)errorType;
            Details = errorType.ToString();
        }

        public GoogleCastError(GoogleCastErrorCode errorType, object platformError)
        {
            Code = (int)errorType;
            Details = errorType.ToString();
        }
    }
}
