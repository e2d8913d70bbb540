/*
 * Wraps a Java ViewGroup subclass so C# code can create it, reach the four button views it holds
 * (filter, like, period and share), and run its onLayout. Every member resolves its Java method
 * through the shared static _members table by JNI signature and wraps any returned reference as a
 * managed peer. Each of the three constructors creates the Java object and binds this peer before
 * returning. The nested Companion class wraps the separate Java companion class and has only
 * constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View {


	/// <java-name>
	/// com/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer", DoNotGenerateAcw=true)]
	public sealed class InnerButtonsContainer : global::Android.Views.ViewGroup {
		/// <summary>
		/// Hides the ViewGroup class_ref so that code in this assembly gets the handle of this
		/// exact Java class, looked up once through _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this table when it dispatches calls, so methods are found
		/// on InnerButtonsContainer rather than on ViewGroup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Along with ThresholdType below, this marks this class as the point where calls are
		/// matched to Java. Both values come from _members and so always name this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with the Java class in _members. The runtime compares it with the
		/// instance's real type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}


		
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this peer
		/// owns the given reference.
		/// </summary>
		internal InnerButtonsContainer (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/constructor[@name='InnerButtonsContainer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InnerButtonsContainer (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a Java object has been bound to this peer.
			// Returning here keeps a second Java instance from being made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// A one-slot argument array on the stack. A null context becomes IntPtr.Zero,
				// which Java sees as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);

				// The Java object is allocated for this.GetType() and the
				// "(Landroid/content/Context;)V" signature. Its local reference is handed to this
				// peer, and only then is creation completed. Reordering these steps would leave
				// the peer unbound while the object is finished.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds context until the JNI call returns, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (context);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/constructor[@name='InnerButtonsContainer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe InnerButtonsContainer (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs follows the same rule as context: null is passed to Java as a null
				// reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/constructor[@name='InnerButtonsContainer' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe InnerButtonsContainer (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute is a plain int copied into the argument slot. It needs no
				// lifetime handling.
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both reference arguments stay reachable until after the constructor call.
				// defStyleAttr is a value and is not listed.
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/method[@name='getFilter' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.FilterView Filter {
			// Calls getFilter non-virtually on the Java object and wraps the result as a
			// FilterView, taking over the returned local reference. The ! suppresses only the
			// compiler's null warning.
			[global::Android.Runtime.Register ("getFilter", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/FilterView;", "")]
			get {
				const string __id = "getFilter.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/FilterView;";
				try {
					// No arguments are passed, so null is given in place of an argument array.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.FilterView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/method[@name='getLike' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.LikeView Like {
			// Like the Filter getter, this calls getLike and wraps the returned reference as a
			// LikeView that owns the local reference.
			[global::Android.Runtime.Register ("getLike", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/LikeView;", "")]
			get {
				const string __id = "getLike.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/LikeView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.LikeView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/method[@name='getPeriod' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.PeriodView Period {
			// Calls getPeriod and returns the result as a PeriodView. The empty finally block
			// holds no cleanup because nothing needs to be kept alive.
			[global::Android.Runtime.Register ("getPeriod", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/PeriodView;", "")]
			get {
				const string __id = "getPeriod.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/PeriodView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.PeriodView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer']/method[@name='getShare' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.ShareView Share {
			// Calls getShare and returns the result as a ShareView. It follows the same
			// non-virtual path as the other three button getters.
			[global::Android.Runtime.Register ("getShare", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/ShareView;", "")]
			get {
				const string __id = "getShare.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/buttons/ShareView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons.ShareView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Overrides ViewGroup.OnLayout and passes the flag and the four edge coordinates straight
		/// to the Java onLayout.
		/// </summary>
		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			// Five stack slots hold changed, left, top, right and bottom, in the order of the
			// "(ZIIII)V" signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue (changed);
			__args [1] = new global::Java.Interop.JniArgumentValue (l);
			__args [2] = new global::Java.Interop.JniArgumentValue (t);
			__args [3] = new global::Java.Interop.JniArgumentValue (r);
			__args [4] = new global::Java.Interop.JniArgumentValue (b);
			// InvokeAbstractVoidMethod dispatches virtually, which suits onLayout because
			// ViewGroup declares it abstract. All arguments are primitives, so no KeepAlive
			// follows.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Member table keyed by this Java class name. Every constructor, getter and OnLayout above
		/// reads from it, so it must match the class's Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer", typeof (InnerButtonsContainer));

		/// <java-name>
		/// com/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer$Companion
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the companion Java class, resolved through the companion's own
			/// _members table.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the companion's own member table, so calls on this object resolve against
			/// the companion class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType for the companion both come from its _members, so
			/// they name that class and its managed type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing companion object from its handle. Ownership follows transfer.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='InnerButtonsContainer.Companion']/constructor[@name='InnerButtonsContainer.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already bound to this peer, creating another would make a
				// second companion instance, so the constructor returns.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The marker is Kotlin's DefaultConstructorMarker type, which picks out this
					// constructor's signature. A null marker is sent as a null reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					// Creates the companion with the one-argument signature and binds the returned
					// local reference to this peer before completing creation.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable until the constructor call has used its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Member table for the companion, keyed by its own Java class name, separate from the
			/// container's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer$Companion", typeof (Companion));
		}
	}
}
