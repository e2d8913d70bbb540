namespace Bellelin.Core.Context
{
    /// <summary>
    /// Gives read access to a context that may not have been set yet.
    /// </summary>
    public interface IContextual<TContext>
    {
        /// <summary>
        /// Lets a caller ask first instead of handling a failed TryGetContext.
        /// </summary>
        bool                                IsContextSet();

        // The following follows .NET's conventions of using a return value for control flow checks and out parameters for values
        // see: https://msdn.microsoft.com/en-us/library/ms228362.aspx
        bool                                TryGetContext(out TContext context);
    }
}
