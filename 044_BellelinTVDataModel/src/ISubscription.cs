namespace Bellelin.TV.DataModel
{
    using System;

    /// <summary>
    /// Defines a subscription package in the TV subscription system.
    /// </summary>
    public interface ISubscription : IBaseDataModel
    {
        /// <summary>
        /// Gets the title of the package.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the subscription start time.
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// Gets the subscription expriring time.
        /// </summary>
        DateTime End { get; }
    }
}
