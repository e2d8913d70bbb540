/*
 * Binds the Java interface for an analytics session. Start is the only member that takes the
 * PlayerController and AnalyticsMetaData. Other members report player state, seeks, ad events and
 * errors, and Stop, DetachFromController and Release take no arguments. The interface also extends
 * IPlayerControllerPlugin.IComponent, so a session can be used wherever that component type is
 * expected. When Java code calls a managed implementation, each call goes through the handler
 * named in that member's connector string on IAnalyticsSessionInvoker.
 */
using System;
using Com.Solralor.Android.Player.Exceptions;

namespace Com.Solralor.Analytics
{
    [global::Android.Runtime.Register("com/solralor/analytics/IAnalyticsSession", "", "Com.Solralor.Analytics.IAnalyticsSessionInvoker")]
    public interface IAnalyticsSession : global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Takes the player's SolralorPlayerException object, whereas SendError carries two plain
        /// strings and an int severity.
        /// </summary>
        [global::Android.Runtime.Register("adError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void AdError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0);

        /// <summary>
        /// The ()V descriptor gives AdSkipped no arguments, so the call does not name the ad being
        /// skipped.
        /// </summary>
        [global::Android.Runtime.Register("adSkipped", "()V", "GetAdSkippedHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void AdSkipped();

        /// <summary>
        /// AdStart is the only ad callback that receives an Ad object, because AdStop and AdSkipped
        /// take no arguments.
        /// </summary>
        [global::Android.Runtime.Register("adStart", "(Lcom/solralor/android/adverts/Ad;)V", "GetAdStart_Lcom_solralor_android_adverts_Ad_Handler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void AdStart(global::Com.Solralor.Android.Adverts.Ad p0);

        [global::Android.Runtime.Register("adStop", "()V", "GetAdStopHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void AdStop();

        [global::Android.Runtime.Register("detachFromController", "()V", "GetDetachFromControllerHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void DetachFromController();

        /// <summary>
        /// The descriptor (ZI)V passes a Java boolean and a Java int straight through as bool p0
        /// and int p1.
        /// </summary>
        [global::Android.Runtime.Register("onExoPlayerStateChanged", "(ZI)V", "GetOnExoPlayerStateChanged_ZIHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void OnExoPlayerStateChanged(bool p0, int p1);

        [global::Android.Runtime.Register("release", "()V", "GetReleaseHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void Release();

        /// <summary>
        /// The descriptor names com/solralor/android/player/PlayerController$State, and the dollar
        /// sign is how JNI writes a nested class. That Java type is bound here as
        /// PlayerController.State.
        /// </summary>
        [global::Android.Runtime.Register("reportPlayerState", "(Lcom/solralor/android/player/PlayerController$State;)V", "GetReportPlayerState_Lcom_solralor_android_player_PlayerController_State_Handler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void ReportPlayerState(global::Com.Solralor.Android.Player.PlayerController.State p0);

        [global::Android.Runtime.Register("seekEnd", "()V", "GetSeekEndHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void SeekEnd();

        [global::Android.Runtime.Register("seekProcessed", "()V", "GetSeekProcessedHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void SeekProcessed();

        /// <summary>
        /// The J in the descriptor is a Java long, taken here as long p0. SeekStart is the only
        /// seek callback with a value, because SeekProcessed and SeekEnd take none.
        /// </summary>
        [global::Android.Runtime.Register("seekStart", "(J)V", "GetSeekStart_JHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void SeekStart(long p0);

        /// <summary>
        /// The third argument should be one of the SolralorPlayerException severity constants named
        /// in IntDef: info, warning or error.
        /// </summary>
        [global::Android.Runtime.Register("sendError", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSendError_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void SendError(string p0, string p1, [global::Android.Runtime.IntDef(Type = "Com.Solralor.Android.Player.Exceptions.SolralorPlayerException", Fields = new string[] { "SeverityInfo", "SeverityWarning", "SeverityError" })] int p2);

        /// <summary>
        /// The descriptor's parameter order is PlayerController and then AnalyticsMetaData,
        /// matching p0 and p1, so the arguments cannot be swapped.
        /// </summary>
        [global::Android.Runtime.Register("start", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/analytics/AnalyticsMetaData;)V", "GetStart_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_Handler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void Start(global::Com.Solralor.Android.Player.PlayerController p0, AnalyticsMetaData p1);

        /// <summary>
        /// Stop is declared as ()V, with no arguments and no result.
        /// </summary>
        [global::Android.Runtime.Register("stop", "()V", "GetStopHandler:Com.Solralor.Analytics.IAnalyticsSessionInvoker, SolraLor.Bindings")]
        void Stop();
    }
}
