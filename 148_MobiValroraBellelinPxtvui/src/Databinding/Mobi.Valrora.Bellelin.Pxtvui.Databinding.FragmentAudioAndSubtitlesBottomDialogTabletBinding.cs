/*
 * Gives C# access to a Java view-binding class for a tablet bottom-dialog layout with a
 * ConstraintLayout root, two recycler views for audio and subtitle options, and two AppCompat text
 * views for their titles. An instance comes from Bind, for an existing root view, or from an
 * Inflate overload that takes either only an inflater or an inflater, a parent and an attach flag.
 * Each of these calls a Java static method and wraps the object it returns. The four properties
 * read and write Java instance fields directly on every access, and Root invokes getRoot. Every
 * JNI lookup goes through the static _members, which is shared by instance and static members
 * alike.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding", DoNotGenerateAcw=true)]
	public sealed class FragmentAudioAndSubtitlesBottomDialogTabletBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <java-name>
		/// recyclerviewAudioOptions
		/// </java-name>
		[Register ("recyclerviewAudioOptions")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView? RecyclerviewAudioOptions {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef hands it to
				// GetObject, which takes ownership of it and releases it. The caller gets the
				// wrapper and has nothing to free.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView?> (_members.InstanceFields.GetObjectValue ("recyclerviewAudioOptions.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter owns the local reference created here until the finally block deletes
				// it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerviewAudioOptions.Landroidx/recyclerview/widget/RecyclerView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Freeing the local reference in finally avoids a leak even when SetValue
					// throws. The field keeps its own reference to the recycler view.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// recyclerviewSubtitleOptions
		/// </java-name>
		[Register ("recyclerviewSubtitleOptions")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView? RecyclerviewSubtitleOptions {
			get {
				// This reads a different Java field from RecyclerviewAudioOptions although the
				// type is the same; only the name part of the key tells them apart.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView?> (_members.InstanceFields.GetObjectValue ("recyclerviewSubtitleOptions.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// A wrong name in this key would make the field lookup fail at runtime, since
					// the compiler never checks it against the Java class.
					_members.InstanceFields.SetValue ("recyclerviewSubtitleOptions.Landroidx/recyclerview/widget/RecyclerView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// textviewAudioTitle
		/// </java-name>
		[Register ("textviewAudioTitle")]
		public global::AndroidX.AppCompat.Widget.AppCompatTextView? TextviewAudioTitle {
			get {
				// The descriptor names AppCompatTextView, so the Java field must be declared with
				// exactly that type for the lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatTextView?> (_members.InstanceFields.GetObjectValue ("textviewAudioTitle.Landroidx/appcompat/widget/AppCompatTextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The property's AppCompatTextView type keeps C# callers from storing a plain
					// TextView here.
					_members.InstanceFields.SetValue ("textviewAudioTitle.Landroidx/appcompat/widget/AppCompatTextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// textviewSubtitleTitle
		/// </java-name>
		[Register ("textviewSubtitleTitle")]
		public global::AndroidX.AppCompat.Widget.AppCompatTextView? TextviewSubtitleTitle {
			get {
				// Not cached in C#: each access is a fresh JNI read, so a value written from Java
				// is seen at once.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatTextView?> (_members.InstanceFields.GetObjectValue ("textviewSubtitleTitle.Landroidx/appcompat/widget/AppCompatTextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSubtitleTitle.Landroidx/appcompat/widget/AppCompatTextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleted in finally so repeated assignments do not use up the limited
					// local-reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static global::System.IntPtr class_ref {
			get {
				// Returns the Java class handle that _members resolved; ThresholdClass returns the
				// same value.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class invocations on this object use this member table, the same one Bind and
			// Inflate use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify this Java class and managed type to the
			// runtime. Because the type is sealed, they are the exact type of every instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Invoked by the runtime, for example from GetObject, to wrap an existing Java object.
		/// transfer states how ownership of javaReference passes to the new wrapper.
		/// </summary>
		internal FragmentAudioAndSubtitlesBottomDialogTabletBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getRoot
		/// </java-name>
		public unsafe global::Android.Views.View Root {
			// Java's getRoot returns ConstraintLayout here, which is why the signature names that
			// type even though the property exposes it only as View.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					// Virtual dispatch with no arguments, so the Java class's own getRoot
					// implementation runs.
					var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The ! is only a compile-time assertion; a null root from Java would pass
					// through unchecked.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesBottomDialogTabletBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogTabletBinding Bind (global::Android.Views.View rootView)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// rootView's handle, or zero for null, is the only argument, matching the single
				// View parameter in the descriptor.
				__a [0] = new JniArgumentValue ((rootView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogTabletBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive stops rootView from being collected, and its handle released, before
				// the JNI call finishes.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesBottomDialogTabletBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogTabletBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// The one-argument overload gives Java only the inflater; the Java method handles
				// parent and attachment itself.
				__a [0] = new JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogTabletBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the inflater reachable until the Java call has returned.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesBottomDialogTabletBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogTabletBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			try {
				// Three argument slots on the stack, one for each parameter in the descriptor.
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__a [1] = new JniArgumentValue ((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// JniArgumentValue(bool) carries a JNI boolean, matching the Z in the signature.
				// For example, passing true asks the Java method to attach the inflated root to
				// parent.
				__a [2] = new JniArgumentValue (attachToParent);
				// The full descriptor string chooses this three-parameter inflate rather than the
				// one-parameter overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogTabletBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				// inflater and parent both had their handles read before the call, so both are
				// kept alive past it.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Shared by every member of this class; its class path must match the Register attribute,
		/// and each member is found by its "name.signature" key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogTabletBinding", typeof (FragmentAudioAndSubtitlesBottomDialogTabletBinding));
	}
}
