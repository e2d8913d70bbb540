/*
 * Tests whether a header's condition holds against a given comparand of type T.
 */
namespace Bellelin.Core.HTTP1_1
{
    public interface IConditionalHeader<T>
    {
        bool                                FulfillsCondition(T conditionComparand);
    }
}
