/*
 * Wraps a Java ViewPager2 fragment-state adapter so managed code can create it and call its item
 * count and fragment factory over JNI. Every member resolves through the one static _members
 * table, which is keyed by the Java class name and supplies the class handle, the managed peer
 * type and method lookup. Construction runs in a fixed order: allocate the Java object, bind its
 * handle to this peer, then run the Java constructor. ItemCount and CreateFragment simply forward
 * to the Java implementations and marshal the results back. The nested WhenMappings peer can only
 * wrap Java instances that already exist.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosStateAdapter", DoNotGenerateAcw=true)]
	public sealed partial class MyVideosStateAdapter : global::AndroidX.ViewPager2.Adapter.FragmentStateAdapter {
		/// <summary>
		/// Hides the base adapter's class_ref with the handle of this subclass's Java class, so
		/// lookups made through this type target the subclass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table, so calls on this instance resolve against
		/// the subclass's Java class rather than FragmentStateAdapter's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether the new peer takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		internal MyVideosStateAdapter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java constructor taking a parent Fragment and a boolean. The signature
		/// string must match the one passed to StartCreateInstance and FinishCreateInstance below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroidx/fragment/app/Fragment;Z)V", "")]
		public unsafe MyVideosStateAdapter  (global::AndroidX.Fragment.App.Fragment? parent, bool shouldShowDownloadsTab) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null parent is passed to Java as a null reference (IntPtr.Zero), not as an
				// error.
				var __r0 = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The argument slots follow the JNI signature order: index 0 is the Fragment and
				// index 1 is the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = __r0;
				__args [1] = new JniArgumentValue (shouldShowDownloadsTab);
				// Passing this.GetType() creates the Java object for the runtime type. The call
				// returns a local reference to the new, not yet constructed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/Fragment;Z)V", this.GetType (), __args);
				// The peer takes ownership of the local reference. This must happen before
				// FinishCreateInstance, which runs the Java constructor on this handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/Fragment;Z)V", this, __args);
			} finally {
				// Only parent's raw handle sits in the argument array, so parent is kept reachable
				// until the Java call has finished with it.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Calls Java getItemCount by virtual dispatch, so whichever Java override the object has
		/// runs. The empty finally holds no cleanup.
		/// </summary>
		public override unsafe int ItemCount {
			[global::Android.Runtime.Register ("getItemCount", "()I", "")]
			get {
				const string __id = "getItemCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Sends position as a JNI int and receives a local reference. GetObject takes it over and
		/// returns the matching managed Fragment; a null from Java comes back as null despite the
		/// "!".
		/// </summary>
		[global::Android.Runtime.Register ("createFragment", "(I)Landroidx/fragment/app/Fragment;", "")]
		public override unsafe global::AndroidX.Fragment.App.Fragment CreateFragment (int position)
		{
			const string __id = "createFragment.(I)Landroidx/fragment/app/Fragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Built once per type. The class name string must equal the one in the Register attribute,
		/// or no lookup will find the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosStateAdapter", typeof (MyVideosStateAdapter));

		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosStateAdapter$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// The nested type's own class handle, taken from its separate member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor exists, so managed code can only wrap WhenMappings instances
			/// that Java has already created.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed by the nested Java class name, which uses the "$" separator for inner classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosStateAdapter$WhenMappings", typeof (WhenMappings));
		}
	}
}

#pragma warning restore 1591
