/*
 * Base class for VOD view models that does its parental-control work through one service. The
 * constructor connects the service's change notification to the abstract
 * UpdateParentalControlStatus, and derived classes call the PIN-disable and local-status helpers.
 */
using System;
using System.Threading.Tasks;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;

namespace DrabeTec.Host.Common.ViewModels.Vod
{
    public abstract class BaseVodViewModel
    {
        public BaseVodViewModel(IParentalControlManagingService parentalControlManagingService)
        {
            // A null service throws here, before any handler is attached.
            ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            ParentalControlManagingService.NotifyParentalControlChanged += OnParentalControlStatusChanged;
        }

        /// <summary>
        /// The bool argument is ignored, so subclasses must query the status again themselves.
        /// </summary>
        private void OnParentalControlStatusChanged(object sender, bool e)
        {
            UpdateParentalControlStatus();
        }

        protected abstract void UpdateParentalControlStatus();

        protected virtual async Task<bool> DisableParentalControl(string pin)
        {
            return await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin);
        }

        protected virtual async Task<bool> RetrieveParentalControlStatus()
        {
            return await ParentalControlManagingService.IsParentalControlEnabledLocally();
        }

        protected virtual IParentalControlManagingService ParentalControlManagingService { get; }
    }
}
