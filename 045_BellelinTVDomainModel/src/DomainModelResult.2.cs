/*
 * Adds a payload to DomainModelResult. The error constructors leave the payload at its default,
 * and the payload constructor leaves the error null, which means success.
 */
namespace Bellelin.TV.DomainModel
{
    public class DomainModelResult<T> : DomainModelResult, IDomainModelResult<T>
    {
        private readonly T _result;

        public DomainModelResult(API.Error error) : base(error) { }

        public DomainModelResult(Error error) : base(error) { }

        public DomainModelResult(T result)
        {
            _result = result;
        }

        #region Implementation of IResult<out T>

        T API.IResult<T>.Result => _result;

        #endregion
    }
}
