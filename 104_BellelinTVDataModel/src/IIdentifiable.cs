namespace Bellelin.Core.Identification
{
    /// <summary>
    /// Marks an object as identifiable without naming the type of its identity; the identity itself
    /// is given by IIdentifiable&lt;TIdentity&gt;.
    /// </summary>
    public interface IIdentifiable
    {
    }
}
