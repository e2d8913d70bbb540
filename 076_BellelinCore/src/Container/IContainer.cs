/*
 * Exposes one read-only contained item; covariance lets a container of a derived type stand in for
 * one of its base type.
 */
namespace Bellelin.Core.Container
{
    public interface IContainer<out TContainedItem>
    {
        TContainedItem                      ContainedItem { get; }
    }
}
