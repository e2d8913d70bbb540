/*
 * Registers, in the container handed to Initialize, a singleton factory for the selection
 * capability; the factory builds a new SelectionCapability without resolving anything from the
 * container.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.Media.ImagingService;

namespace Bellelin.TV.Application.Initializers
{
    public class ImagingInitializer
    {
        public virtual void Initialize(IIoCService iocService)
        {
            RegisterSelectionCapability(iocService);
        }

        protected virtual void RegisterSelectionCapability(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => CreateInstanceOfSelectionCapability(iocService));
        }

        private ISelectionCapability CreateInstanceOfSelectionCapability(IIoCService iocService)
        {
            return new SelectionCapability();
        }
    }
}
