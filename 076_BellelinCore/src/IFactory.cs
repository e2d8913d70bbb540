/*
 * Obsolete factory building a TResult from a TSource, with variance on both.
 */
namespace Bellelin.Core
{
    [System.Obsolete("[20181030]: Use the Bellelin.Core.FactoryPattern interface.")]
    public interface IFactory<in TSource, out TResult> {
        TResult Create(TSource source);
    }
}
