/*
 * Reports the user's answer to a recommended update back to the event args stored in the memory
 * cache.
 */
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Update;
using DrabeTec.Droid.Services.MemoryCache;
using Bellelin.TV.Application.Services;

namespace DrabeTec.Droid.ViewModels
{
    public class UpdateViewModelImpl : UpdateViewModel
    {
        private readonly IMemoryCacheService _memoryCacheService;

        public UpdateViewModelImpl(IMemoryCacheService memoryCacheService)
        {
            _memoryCacheService = memoryCacheService;
        }

        protected override void NotifyRecommendedUpdateHandled(bool accepted)
        {
            // If nothing is cached under the key, the null-conditional call does nothing and the
            // answer is dropped.
            _memoryCacheService.GetObject<UpdateAvailableEventArgs>("UpdateEventArgsKey")?.EventHandled(accepted);
        }
    }
}
