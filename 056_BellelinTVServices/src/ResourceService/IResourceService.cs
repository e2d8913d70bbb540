/*
 * Event-based resource lookup by name or by id. Each method returns a Guid, and the result arrives
 * through the matching event, whose handlers both take IGetResourceCompletedEventArgs.
 */
using System;

namespace Bellelin.TV.Services.ResourceService
{
    public delegate void GetResourceByNameCompletedEventHandler(object sender, IGetResourceCompletedEventArgs e);

    public delegate void GetResourceByIdCompletedEventHandler(object sender, IGetResourceCompletedEventArgs e);

    public interface IResourceService
    {
        event GetResourceByNameCompletedEventHandler GetResourceByNameCompleted;

        event GetResourceByIdCompletedEventHandler GetResourceByIdCompleted;

        Guid GetResourceByName(string resourceName);

        Guid GetResourceById(string resourceId);
    }
}
