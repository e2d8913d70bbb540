/*
 * Obsolete error contract with a numeric code, a details text and an InnerError of the same type,
 * so errors can form a chain.
 */
namespace Bellelin.Core
{
    [System.Obsolete("[2018/11/08]: Type will be removed. Each module in DDD should defined it's own domain errors and how these are exposed technically. For technical errors, regular System.Exception should be used.")]
    public interface IError
    {
        int Code { get; }

        string Details { get; }

        IError InnerError { get; }
    }
}
