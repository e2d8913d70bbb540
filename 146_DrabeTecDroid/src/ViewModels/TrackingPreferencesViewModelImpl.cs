/*
 * Opens the consent page by reading its URL from Firebase remote config at click time and posting
 * it through the base class's consent event for the UI to observe.
 */
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using DrabeTec.Droid.Extensions;

namespace DrabeTec.Droid.ViewModels
{
    public class TrackingPreferencesViewModelImpl : TrackingPreferencesViewModel
    {
        public override void OpenBellelinConsentUrl()
        {
            var myBellelinConsentUri = FirebaseRemoteConfig.Instance.GetMyBellelinConsentUrl();
            ((MutableLiveData)OpenBellelinConsentsEvent).PostValue(myBellelinConsentUri);
        }
    }
}
