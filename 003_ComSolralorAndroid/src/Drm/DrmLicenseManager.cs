/*
 * Binds two Java DRM interfaces that refer to each other. IDrmLicenseManager extends ExoPlayer's
 * IDrmSessionManager and adds members to fetch, load, remove and close licenses.
 * IDrmLicenseManagerComponent is initialised with a manager, a DrmConfiguration and a
 * PlayerController, and then receives session acquired, released and closed calls. A component's
 * failure is passed to the manager's OnComponentError together with the component itself, so each
 * side holds a way to call the other.
 */
using System;
using Android.OS;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Drm;
using Com.Google.Android.Exoplayer2.Extractor;

namespace Com.Solralor.Android.Drm
{
    /// <summary>
    /// The Java interface is generic in T, which extends ExoMediaCrypto, and only the
    /// JavaTypeParameters attribute records this. The C# interface is not generic, so T appears in
    /// no managed signature.
    /// </summary>
    [global::Android.Runtime.Register("com/solralor/android/drm/DrmLicenseManager", "", "Com.Solralor.Android.Drm.IDrmLicenseManagerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
    public interface IDrmLicenseManager : global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Close takes no arguments and returns nothing.
        [global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Com.Solralor.Android.Drm.IDrmLicenseManagerInvoker, SolraLor.Bindings")]
        void Close();

        // The arguments are, in descriptor order, an Android Looper, an ExoPlayer Format, a
        // DrmConfiguration and a Java boolean. A C# rename is possible, but the Java name
        // fetchLicence and this descriptor must keep matching the Java method or JNI lookup fails.
        [global::Android.Runtime.Register("fetchLicence", "(Landroid/os/Looper;Lcom/google/android/exoplayer2/Format;Lcom/solralor/android/drm/DrmConfiguration;Z)V", "GetFetchLicence_Landroid_os_Looper_Lcom_google_android_exoplayer2_Format_Lcom_solralor_android_drm_DrmConfiguration_ZHandler:Com.Solralor.Android.Drm.IDrmLicenseManagerInvoker, SolraLor.Bindings")]
        void FetchLicence(global::Android.OS.Looper p0, global::Com.Google.Android.Exoplayer2.Format p1, DrmConfiguration p2, bool p3);

        // Both parameters have the same DrmInitData type, so the compiler cannot catch swapped
        // arguments. The order of p0 and p1 must follow the Java method.
        [global::Android.Runtime.Register("load", "(Lcom/google/android/exoplayer2/drm/DrmInitData;Lcom/google/android/exoplayer2/drm/DrmInitData;)V", "GetLoad_Lcom_google_android_exoplayer2_drm_DrmInitData_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler:Com.Solralor.Android.Drm.IDrmLicenseManagerInvoker, SolraLor.Bindings")]
        void Load(global::Com.Google.Android.Exoplayer2.Drm.DrmInitData p0, global::Com.Google.Android.Exoplayer2.Drm.DrmInitData p1);

        // The managed IDrmLicenseManagerComponent is marshalled as
        // com/solralor/android/drm/DrmLicenseManagerComponent. The error must be a
        // Java.Lang.Exception, not a System.Exception.
        [global::Android.Runtime.Register("onComponentError", "(Lcom/solralor/android/drm/DrmLicenseManagerComponent;Ljava/lang/Exception;)V", "GetOnComponentError_Lcom_solralor_android_drm_DrmLicenseManagerComponent_Ljava_lang_Exception_Handler:Com.Solralor.Android.Drm.IDrmLicenseManagerInvoker, SolraLor.Bindings")]
        void OnComponentError(IDrmLicenseManagerComponent p0, global::Java.Lang.Exception p1);

        // Remove is declared as ()V, like Close, and neither takes a license or session argument.
        [global::Android.Runtime.Register("remove", "()V", "GetRemoveHandler:Com.Solralor.Android.Drm.IDrmLicenseManagerInvoker, SolraLor.Bindings")]
        void Remove();
    }

    /// <summary>
    /// This is the component side of the pair. Because Init receives the manager typed as
    /// IDrmLicenseManager, the two interfaces depend on each other.
    /// </summary>
    [global::Android.Runtime.Register("com/solralor/android/drm/DrmLicenseManagerComponent", "", "Com.Solralor.Android.Drm.IDrmLicenseManagerComponentInvoker")]
    public interface IDrmLicenseManagerComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The descriptor lists DrmLicenseManager, DrmConfiguration and PlayerController in that
        /// order, matching p0, p1 and p2.
        /// </summary>
        [global::Android.Runtime.Register("init", "(Lcom/solralor/android/drm/DrmLicenseManager;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/PlayerController;)V", "GetInit_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Drm.IDrmLicenseManagerComponentInvoker, SolraLor.Bindings")]
        void Init(IDrmLicenseManager p0, DrmConfiguration p1, global::Com.Solralor.Android.Player.PlayerController p2);

        /// <summary>
        /// Here register is the Java method name, which is a different thing from the
        /// Android.Runtime.Register attribute that decorates it.
        /// </summary>
        [global::Android.Runtime.Register("register", "()V", "GetRegisterHandler:Com.Solralor.Android.Drm.IDrmLicenseManagerComponentInvoker, SolraLor.Bindings")]
        void Register();

        /// <summary>
        /// SessionAcquired receives DrmInitData, SessionReleased receives the DrmSession itself,
        /// and SessionClosed receives nothing.
        /// </summary>
        [global::Android.Runtime.Register("sessionAcquired", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)V", "GetSessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler:Com.Solralor.Android.Drm.IDrmLicenseManagerComponentInvoker, SolraLor.Bindings")]
        void SessionAcquired(global::Com.Google.Android.Exoplayer2.Drm.DrmInitData p0);

        [global::Android.Runtime.Register("sessionClosed", "()V", "GetSessionClosedHandler:Com.Solralor.Android.Drm.IDrmLicenseManagerComponentInvoker, SolraLor.Bindings")]
        void SessionClosed();

        /// <summary>
        /// The DrmSession type comes from ExoPlayer's com/google/android/exoplayer2/drm package, as
        /// the descriptor shows.
        /// </summary>
        [global::Android.Runtime.Register("sessionReleased", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V", "GetSessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_Handler:Com.Solralor.Android.Drm.IDrmLicenseManagerComponentInvoker, SolraLor.Bindings")]
        void SessionReleased(global::Com.Google.Android.Exoplayer2.Drm.DrmSession p0);
    }
}
