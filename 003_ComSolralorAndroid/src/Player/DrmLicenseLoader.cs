using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader']"
	public partial class DrmLicenseLoader {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='DrmLicenseLoader.Callback']"
		[global::Android.Runtime.Register ("com/solralor/android/player/DrmLicenseLoader$Callback", "", "Com.Solralor.Android.Player.DrmLicenseLoader/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IJavaPeerable {
			/// <summary>
			/// Each Register gives the Java method name, its JNI signature and the connector on
			/// ICallbackInvoker in SolraLor.Bindings. Renaming either side breaks Java-to-managed
			/// dispatch, and only at runtime.
			/// </summary>
			[Register ("onError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Player.DrmLicenseLoader/ICallbackInvoker, SolraLor.Bindings")]
			void OnError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0);

			/// <summary>
			/// Neither onLicenseLoaded nor onLicenseRemoved takes arguments, so success carries no
			/// data beyond the call itself.
			/// </summary>
			[Register ("onLicenseLoaded", "()V", "GetOnLicenseLoadedHandler:Com.Solralor.Android.Player.DrmLicenseLoader/ICallbackInvoker, SolraLor.Bindings")]
			void OnLicenseLoaded ();

			[Register ("onLicenseRemoved", "()V", "GetOnLicenseRemovedHandler:Com.Solralor.Android.Player.DrmLicenseLoader/ICallbackInvoker, SolraLor.Bindings")]
			void OnLicenseRemoved ();
		}
	}
}
