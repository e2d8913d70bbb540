/*
 * Wraps a Java layout view, a FrameLayout, that shows a list of player entries. It has two
 * settable properties: the player list and a flag for home layout. Three constructors match the
 * usual Android view constructor forms. Each of them creates and binds the Java view in the same
 * start, bind and finish order. All reads and writes go through the static member table to the
 * Java view, which holds the state.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Android.Widget;
using Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity;
using Android.Content;
using Android.Util;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.View
{
	[Register ("com/fenviren/velrevia/ui/stats/football/lineups/view/LineupView", DoNotGenerateAcw=true)]
	public sealed class LineupView : FrameLayout
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java view reference.
		/// </summary>
		internal LineupView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Used when creating the view in code. A null context is passed to Java as a null
		/// reference.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LineupView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer already exists, construction stops here so that two Java views aren't
			// created for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper is bound to the Java object before the Java constructor runs, and it
				// takes over the allocation's local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This form passes layout attributes through to the Java constructor. KeepAlive keeps both
		/// wrappers alive until that constructor returns.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LineupView (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The extra int is handed to Java unchanged as the default style attribute.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe LineupView (Context context, IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// This table is shared by every instance and is keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/lineups/view/LineupView", typeof (LineupView));
		public unsafe IList<PlayerInfoUI> Data {
			[Register ("getData", "()Ljava/util/List;", "")]
			get {
				// The returned java.util.List is wrapped as an IList of PlayerInfoUI. The wrapper
				// takes over the local reference, so nothing is left to free.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getData.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setData", "(Ljava/util/List;)V", "")]
			set {
				// The managed list is turned into a Java list reference before the call. If value
				// is null, Java receives null.
				IntPtr __args = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __dependency_args = stackalloc JniArgumentValue [1];
					__dependency_args [0] = new JniArgumentValue (__args);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setData.(Ljava/util/List;)V", this, __dependency_args);
				} finally {
					// The local reference is deleted after the Java setter returns, even if it
					// throws, so repeated assignments don't fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool HomeLayout {
			[Register ("isHomeLayout", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isHomeLayout.()Z", this, null);
			}
			[Register ("setHomeLayout", "(Z)V", "")]
			set {
				// A bool is passed by value, so this setter needs no cleanup or KeepAlive.
				JniArgumentValue* __dependency_args = stackalloc JniArgumentValue [1];
				__dependency_args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHomeLayout.(Z)V", this, __dependency_args);
			}
		}
	}
}
