/*
 * Produces new App instances behind the generic factory interface, and subclasses can override the
 * protected Create to return another editable app.
 */
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.AppRegistryService
{
    public class AppFactory : IFactory<IEditableApp>
    {
        protected virtual IEditableApp Create ()
        {
            return new App();
        }

        IEditableApp IFactory<IEditableApp>.Create ()
        {
            return Create();
        }
    }
}
