/*
 * Resource lookup completion arguments carrying the returned resource.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ResourceService
{
    public interface IGetResourceCompletedEventArgs : IRequestCompletedEventArgs
    {
        IResource Resource { get; }
    }
}
