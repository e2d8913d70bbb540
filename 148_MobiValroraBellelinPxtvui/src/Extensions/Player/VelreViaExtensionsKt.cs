/*
 * Lets .NET code call two static Java methods on a Java class through JNI. One takes a layout
 * binding, a context, two strings, a player wrapper and an exit handler and returns nothing. The
 * other takes two player-controller State values and returns a PlayerState peer. Both go through
 * the shared static _members, which resolves the Java class by its JNI name and looks up methods
 * by their "name.signature" key. Each call packs its arguments into a stack array, invokes the
 * method, then keeps the managed peers alive and frees its local references in a finally block.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.player']/class[@name='VelreViaExtensionsKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/extensions/player/VelreViaExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class VelreViaExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle, taken from the same _members cache that the overrides below use,
		/// so every path resolves to one Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member table, so base Java.Lang.Object logic looks up this
		/// class's Java members and not a parent's.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it decides how to dispatch calls
		/// made through this peer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class, giving the runtime both sides of the
		/// binding.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes over, copies or
		/// leaves the incoming JNI reference.
		/// </summary>
		internal VelreViaExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java class name, which must match the Java side exactly, or method lookups on
		/// it fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/player/VelreViaExtensionsKt", typeof (VelreViaExtensionsKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.player']/class[@name='VelreViaExtensionsKt']/method[@name='inflateVelreViaPlayerView' and count(parameter)=6 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.databinding.ActivityVelreviaBinding'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.syrelor.velrevia.ui.player.wrapper.VelreViaPlayerWrapper'] and parameter[6][@type='com.syrelor.velrevia.ui.VelreViaPlayerView.ExitEnrichModeHandler']]"
		[Register ("inflateVelreViaPlayerView", "(Lmobi/valrora/bellelin/pxtvui/databinding/ActivityVelreviaBinding;Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/ui/player/wrapper/VelreViaPlayerWrapper;Lcom/syrelor/velrevia/ui/VelreViaPlayerView$ExitEnrichModeHandler;)V", "")]
		public static unsafe void InflateVelreViaPlayerView (global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityVelreviaBinding obj, global::Android.Content.Context context, string accountKey, string gameId, global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapper wrapper, global::Com.Syrelor.Velrevia.UI.VelreViaPlayerView.IExitEnrichModeHandler exitHandler)
		{
			// Java strings are created before the try, so the finally can release them even if the
			// call throws.
			IntPtr native_accountKey = JNIEnv.NewString (accountKey);
			IntPtr native_gameId = JNIEnv.NewString (gameId);
			try {
				// Argument order must follow the JNI signature exactly: the binding, context,
				// accountKey, gameId, wrapper, exitHandler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument is sent as a null Java reference instead of being
				// dereferenced.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_accountKey);
				__args [3] = new JniArgumentValue (native_gameId);
				__args [4] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
				__args [5] = new JniArgumentValue ((exitHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exitHandler).Handle);
				// The key is the method name, a dot, then the JNI signature; any mismatch with the
				// Java declaration fails only when this line runs.
				_members.StaticMethods.InvokeVoidMethod ("inflateVelreViaPlayerView.(Lmobi/valrora/bellelin/pxtvui/databinding/ActivityVelreviaBinding;Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/ui/player/wrapper/VelreViaPlayerWrapper;Lcom/syrelor/velrevia/ui/VelreViaPlayerView$ExitEnrichModeHandler;)V", __args);
			} finally {
				// Only raw handles were passed, so these calls stop the GC from collecting the
				// managed peers, and releasing their Java references, before the native call ends.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (wrapper);
				global::System.GC.KeepAlive (exitHandler);
				// The two strings are local references owned here and are freed on every exit
				// path; the object arguments are not freed because they belong to their peers.
				JNIEnv.DeleteLocalRef (native_accountKey);
				JNIEnv.DeleteLocalRef (native_gameId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.player']/class[@name='VelreViaExtensionsKt']/method[@name='toVelreViaState' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController.State'] and parameter[2][@type='com.solralor.android.player.PlayerController.State']]"
		[Register ("toVelreViaState", "(Lcom/solralor/android/player/PlayerController$State;Lcom/solralor/android/player/PlayerController$State;)Lcom/syrelor/velrevia/domain/models/player/PlayerState;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState ToVelreViaState (global::Com.Solralor.Android.Player.PlayerController.State obj, global::Com.Solralor.Android.Player.PlayerController.State lastReportedState)
		{
			// No strings are converted here, so the finally only has to keep the two State peers
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((lastReportedState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastReportedState).Handle);
				// First argument is the current state, second the last reported one, in the order
				// the Java signature gives.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toVelreViaState.(Lcom/solralor/android/player/PlayerController$State;Lcom/solralor/android/player/PlayerController$State;)Lcom/syrelor/velrevia/domain/models/player/PlayerState;", __args);
				// TransferLocalRef hands the returned local reference to the new or reused peer,
				// which then manages it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (lastReportedState);
			}
		}

		/// <summary>
		/// Mirrors a nested Java class so the runtime can map instances of it. It exposes no
		/// callable methods, only the same peer plumbing as the outer class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/extensions/player/VelreViaExtensionsKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Uses the nested JNI name with a dollar sign, matching how Java names inner classes.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/player/VelreViaExtensionsKt$WhenMappings", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Extensions.Player.VelreViaExtensionsKt.WhenMappings));
		}
	}
}
