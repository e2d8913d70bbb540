/*
 * Wraps a Java ViewGroupProxy object so managed code can build one around an Android ViewGroup and
 * call three boolean setters on it through JNI. A static member table, shared by all instances,
 * resolves the Java class and its methods by JNI signature. Each setter packs its one argument
 * into a stack-allocated array and calls the Java method on the wrapped instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Proxies {
	[Register ("com/airbnb/paris/proxies/ViewGroupProxy", DoNotGenerateAcw=true)]
	public sealed class ViewGroupProxy : BaseProxy {
		/// <summary>
		/// Keyed by the Java class name; class_ref and the threshold overrides all read the Java
		/// type from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/proxies/ViewGroupProxy", typeof (ViewGroupProxy));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer states who owns that
		/// handle.
		/// </summary>
		internal ViewGroupProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/view/ViewGroup;)V", "")]
		public unsafe ViewGroupProxy (Android.Views.ViewGroup view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/view/ViewGroup;)V";

			// A nonzero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view reaches Java as a null reference.
			__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Takes ownership of the local reference returned by the start step before the finish
			// step runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps view reachable until the JNI calls that use its handle have finished.
			GC.KeepAlive (view);
		}

		[Register ("setAnimateLayoutChanges", "(Z)V", "")]
		public unsafe void SetAnimateLayoutChanges (bool animateLayoutChanges)
		{
			const string __id = "setAnimateLayoutChanges.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animateLayoutChanges);
			// A nonvirtual call runs the Java class's own implementation of the method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setClipChildren", "(Z)V", "")]
		public unsafe void SetClipChildren (bool clipChildren)
		{
			const string __id = "setClipChildren.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clipChildren);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setClipToPadding", "(Z)V", "")]
		public unsafe void SetClipToPadding (bool clipToPadding)
		{
			const string __id = "setClipToPadding.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clipToPadding);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
