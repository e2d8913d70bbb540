using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CustomDashEventListener']"
	/// <summary>
	/// Listener for custom DASH events; its invoker and implementor stand in Javadoc.cs. Java hands
	/// each event over as one CustomEvent.
	/// </summary>
	[Register ("com/solralor/android/player/CustomDashEventListener", "", "Com.Solralor.Android.Player.ICustomDashEventListenerInvoker")]
	public partial interface ICustomDashEventListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CustomDashEventListener']/method[@name='onCustomDashEvent' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.CustomDashEventListener.CustomEvent']]"
		[Register ("onCustomDashEvent", "(Lcom/solralor/android/player/CustomDashEventListener$CustomEvent;)V", "GetOnCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_Handler:Com.Solralor.Android.Player.ICustomDashEventListenerInvoker, SolraLor.Bindings")]
		void OnCustomDashEvent (global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? p0);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CustomDashEventListener']/class[@name='CustomEvent']"
		[global::Android.Runtime.Register ("com/solralor/android/player/CustomDashEventListener$CustomEvent", DoNotGenerateAcw=true)]
		public partial class CustomEvent : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/CustomDashEventListener$CustomEvent", typeof (CustomEvent));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// The runtime uses this constructor to wrap a Java CustomEvent that already exists.
			protected CustomEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
