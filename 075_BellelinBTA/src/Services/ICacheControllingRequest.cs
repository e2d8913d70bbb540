namespace Bellelin.BTA.Services
{
    using System;
    using System.Net.Http;

    using Core.HTTP1_1;

    /// <summary>
    /// This interface is implemented by request parameters classes
    /// that can provide new parameters for the BTA Services that control caching behaviour.
    /// </summary>
    internal interface ICacheControllingRequest
    {
        /// <summary>
        /// A null maximum age adds no caching parameter; a set value bounds acceptable cached
        /// response age.
        /// </summary>
        TimeSpan? MaximumAge { get; }
    }
}
