/*
 * Wraps a Java view-binding class for a phone bottom-dialog layout whose root is a
 * ConstraintLayout and which holds a tab layout, a ViewPager2 and a separator view. Callers get an
 * object from Bind, for a root view that is already inflated, or from one of two Inflate
 * overloads: one takes only an inflater, the other takes an inflater, a parent and an attach flag.
 * Each calls the matching Java static method and wraps its result. The four view properties read
 * and write the Java instance fields on every access without managed caching, and Root calls
 * getRoot. JNI class and member lookups for all of them go through the shared static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding", DoNotGenerateAcw=true)]
	public sealed class FragmentAudioAndSubtitlesBottomDialogPhoneBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <java-name>
		/// recordingBottomDialogRoot
		/// </java-name>
		[Register ("recordingBottomDialogRoot")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? RecordingBottomDialogRoot {
			get {
				// The descriptor has to name the Java field's declared type, here
				// ConstraintLayout. A mismatch makes the field lookup fail at runtime, not at
				// compile time.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout?> (_members.InstanceFields.GetObjectValue ("recordingBottomDialogRoot.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// value becomes a local JNI reference owned by this setter. The ConstraintLayout
				// type of the property keeps C# callers from storing a view of another type in the
				// field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingBottomDialogRoot.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Released in finally whether or not SetValue throws, so repeated sets do not
					// pile up local references, whose number per JNI frame is limited.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// tablayoutAudioAndSubtitles
		/// </java-name>
		[Register ("tablayoutAudioAndSubtitles")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.BellelinTabLayout? TablayoutAudioAndSubtitles {
			get {
				// BellelinTabLayout comes from this project's UI.Views namespace, so the
				// descriptor uses that Java package path, and GetObject wraps the result as that
				// managed type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.BellelinTabLayout?> (_members.InstanceFields.GetObjectValue ("tablayoutAudioAndSubtitles.Lmobi/valrora/bellelin/pxtvui/ui/views/BellelinTabLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The key must be the same name-and-descriptor string the getter uses;
					// otherwise the two would be cached as different field IDs.
					_members.InstanceFields.SetValue ("tablayoutAudioAndSubtitles.Lmobi/valrora/bellelin/pxtvui/ui/views/BellelinTabLayout;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// viewpagerAudioAndSubtitles
		/// </java-name>
		[Register ("viewpagerAudioAndSubtitles")]
		public global::AndroidX.ViewPager2.Widget.ViewPager2? ViewpagerAudioAndSubtitles {
			get {
				// Each read gets the current Java field value. If Java code reassigns the field,
				// the next read returns the new pager.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager2.Widget.ViewPager2?> (_members.InstanceFields.GetObjectValue ("viewpagerAudioAndSubtitles.Landroidx/viewpager2/widget/ViewPager2;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue only replaces the field's reference; it does not move the pager in
					// the view hierarchy.
					_members.InstanceFields.SetValue ("viewpagerAudioAndSubtitles.Landroidx/viewpager2/widget/ViewPager2;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// viewTabsSeparator
		/// </java-name>
		[Register ("viewTabsSeparator")]
		public global::Android.Views.View? ViewTabsSeparator {
			get {
				// The descriptor Landroid/view/View; shows that the Java field is declared as a
				// plain View, so GetObject wraps it as View.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View?> (_members.InstanceFields.GetObjectValue ("viewTabsSeparator.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The local reference made just above is the one passed here, and it is
					// deleted right after, whatever SetValue does.
					_members.InstanceFields.SetValue ("viewTabsSeparator.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same handle as ThresholdClass, exposed as internal for code in this assembly.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members means base-class calls on this object resolve through the same
			// cache as the static methods below.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this peer stands for. With a sealed class they match the exact instance type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime's activation path, for example GetObject in Bind or Inflate, reaches
		/// this constructor, because it is internal. transfer decides how javaReference is owned.
		/// </summary>
		internal FragmentAudioAndSubtitlesBottomDialogPhoneBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getRoot
		/// </java-name>
		public unsafe global::Android.Views.View Root {
			// The Java getRoot returns ConstraintLayout, so the signature names that type while
			// the C# property is typed View. The string must match the Java method exactly for the
			// lookup to succeed; the result is then wrapped as a View.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually, so the Java class's own
					// getRoot runs.
					var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The ! asserts non-null only to the compiler; a null from Java is not caught
					// here.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesBottomDialogPhoneBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogPhoneBinding Bind (global::Android.Views.View rootView)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null rootView becomes IntPtr.Zero, so the Java bind method receives null and
				// handles it however it does.
				__a [0] = new JniArgumentValue ((rootView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogPhoneBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps rootView reachable until bind has returned, so its handle stays valid for
				// the whole JNI call.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesBottomDialogPhoneBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogPhoneBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// Only the inflater is passed; the Java method works out the rest of the inflation
				// on its own.
				__a [0] = new JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogPhoneBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The inflater's handle was read before the call, so the wrapper must stay alive
				// until InvokeObjectMethod returns.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesBottomDialogPhoneBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogPhoneBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__a [1] = new JniArgumentValue ((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent is marshalled as a JNI boolean, matching the Z at the end of the
				// parameter list. The three values must stay in the descriptor's order.
				__a [2] = new JniArgumentValue (attachToParent);
				// The descriptor tells this three-argument inflate apart from the one-argument
				// overload, so the exact string chooses which Java method runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesBottomDialogPhoneBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both object arguments are kept alive past the call; the bool needs no such step
				// because it is passed by value.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Caches the Java class and member IDs for this binding under "name.signature" keys. The
		/// class name must match the Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesBottomDialogPhoneBinding", typeof (FragmentAudioAndSubtitlesBottomDialogPhoneBinding));
	}
}
