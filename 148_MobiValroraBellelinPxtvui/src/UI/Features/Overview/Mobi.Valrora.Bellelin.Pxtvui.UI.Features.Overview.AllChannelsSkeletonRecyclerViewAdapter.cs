/*
 * Wraps a Java skeleton adapter that extends SkeletonAdapter and exposes only construction. The
 * no-argument constructor creates the Java object over JNI and binds it to this wrapper, and the
 * protected constructor wraps an existing reference. All lookups go through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsSkeletonRecyclerViewAdapter", DoNotGenerateAcw=true)]
	public partial class AllChannelsSkeletonRecyclerViewAdapter : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter {
		/// <summary>
		/// JNI handle of the bound Java class, hiding the class_ref of SkeletonAdapter.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0022:Use expression body for methods", Justification = "Conditional operator interacts poorly with sizeof in C# 6 https://github.com/dotnet/roslyn/issues/16829")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points inherited invocation code at this class's member table.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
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
		/// Wraps an existing Java adapter; transfer says whether the wrapper owns the reference.
		/// </summary>
		protected AllChannelsSkeletonRecyclerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='AllChannelsSkeletonRecyclerViewAdapter']/constructor[@name='AllChannelsSkeletonRecyclerViewAdapter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AllChannelsSkeletonRecyclerViewAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when base construction already bound a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are passed, so there is nothing to keep alive and no try/finally is
			// needed. The new reference is bound before construction is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Java class name and managed type used for every lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsSkeletonRecyclerViewAdapter", typeof (AllChannelsSkeletonRecyclerViewAdapter));
	}
}
#pragma warning restore 1591
