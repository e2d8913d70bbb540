using Bellelin.API;
using Bellelin.Core.FactoryPattern;
using Bellelin.TV.AppRegistryService.API;
using Bellelin.TV.AppRegistryService.API.TaskBased;

namespace Bellelin.TV.AppRegistryService
{
    /// <summary>
    /// Default implementation of the <see cref="IFactory{T}"/> interface to create new <see cref="IEditableApp"/> instances.
    /// </summary>
    public class AppFactory : IFactory<IEditableApp>
    {
        /// <summary>
        /// Override this to supply a different IEditableApp. The interface Create forwards here, so
        /// callers using IFactory get the override.
        /// </summary>
        protected virtual IEditableApp Create()
        {
            IEditableApp app = new App();

            return app;
        }

        IEditableApp IFactory<IEditableApp>.Create()
        {
            return Create();
        }
    }
}
