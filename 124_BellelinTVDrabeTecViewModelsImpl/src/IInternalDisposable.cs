using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object will be internally disposed.
    /// </summary>   
    internal interface IInternalDisposable
    {
        /// <summary>
        /// Called by the owner rather than through IDisposable, so using statements do not pick it
        /// up.
        /// </summary>
        void Dispose();
    }
}
