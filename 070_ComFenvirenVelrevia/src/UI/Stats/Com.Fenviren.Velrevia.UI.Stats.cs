/*
 * Wraps two Java types for statistics pages: a fragment pager adapter and an abstract page base
 * class that holds a data object. The adapter's constructor builds the Java object from a context
 * and fragment manager. Its page count and fragment lookup are dispatched virtually to Java, and
 * its page list and primary fragment are read and written through direct Java getter and setter
 * calls. StatsPageUI is meant to be subclassed in C#: its CreatePage and GetPageTitle overrides
 * are reached from Java through static native callbacks, which resolve the managed peer and
 * convert the results back to Java references. The page data is supplied to the constructor and
 * read back through Java.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/StatsPagerAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.fenviren.velrevia.ui.stats.StatsPageUI<?>"})]
	public sealed partial class StatsPagerAdapter : global::AndroidX.Fragment.App.FragmentStatePagerAdapter {
		// Member table for the adapter's Java class, shared by every call in this type.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/StatsPagerAdapter", typeof (StatsPagerAdapter));

		internal static new IntPtr class_ref {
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

		// Wraps an existing Java adapter, with transfer deciding ownership of javaReference.
		internal StatsPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/constructor[@name='StatsPagerAdapter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager']]"
		[Register (".ctor", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;)V", "")]
		public unsafe StatsPagerAdapter (global::Android.Content.Context context, global::AndroidX.Fragment.App.FragmentManager fm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, as when Java constructs the
			// adapter itself.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null fragment manager is sent as a Java null; how the Java constructor handles
				// that is up to the Java side.
				__args [1] = new JniArgumentValue (fm == null ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				// The handle must be bound with SetHandle before FinishCreateInstance runs the
				// Java constructor with this as its receiver.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java constructor has finished using their
				// raw handles.
				GC.KeepAlive (context);
				GC.KeepAlive (fm);
			}
		}

		// Uses an abstract, virtual invocation, so the call dispatches to whatever getCount
		// implementation the Java object's class provides.
		public override unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "")]
			get {
				const string __id = "getCount.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// The fragment currently marked primary by the Java adapter. The getter returns null when
		// none is set, and the setter passes a null value through to Java as null.
		public unsafe global::AndroidX.Fragment.App.Fragment? CurrentPrimaryItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/method[@name='getCurrentPrimaryItem' and count(parameter)=0]"
			[Register ("getCurrentPrimaryItem", "()Landroidx/fragment/app/Fragment;", "")]
			get {
				const string __id = "getCurrentPrimaryItem.()Landroidx/fragment/app/Fragment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to GetObject, which releases it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/method[@name='setCurrentPrimaryItem' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
			[Register ("setCurrentPrimaryItem", "(Landroidx/fragment/app/Fragment;)V", "")]
			set {
				const string __id = "setCurrentPrimaryItem.(Landroidx/fragment/app/Fragment;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// The pages as a non-generic list. The Java type parameter bounds entries to StatsPageUI
		// subclasses, but nothing in C# enforces that.
		public unsafe global::System.Collections.IList? Pages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/method[@name='getPages' and count(parameter)=0]"
			[Register ("getPages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list and takes ownership of its local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/method[@name='setPages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setPages", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setPages.(Ljava/util/List;)V";
				// Produces a local Java List reference for the managed list. The finally block
				// deletes it even if setPages throws.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPagerAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItem", "(I)Landroidx/fragment/app/Fragment;", "")]
		public override unsafe global::AndroidX.Fragment.App.Fragment GetItem (int position)
		{
			// Returns the fragment for a zero-based position, chosen by the Java implementation
			// through virtual dispatch. The ! assumes Java never returns null here.
			const string __id = "getItem.(I)Landroidx/fragment/app/Fragment;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPageUI']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/StatsPageUI", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
	public abstract partial class StatsPageUI : global::Java.Lang.Object {
		// Member table for the page base class, used by the constructor and the Data getter.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/StatsPageUI", typeof (StatsPageUI));

		internal static new IntPtr class_ref {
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

		// Protected so that C# subclasses and the runtime can wrap an existing Java page object.
		protected StatsPageUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPageUI']/constructor[@name='StatsPageUI' and count(parameter)=1 and parameter[1][@type='DATA']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe StatsPageUI (global::Java.Lang.Object data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, as when Java constructs the page
			// itself.
			if (Handle != IntPtr.Zero)
				return;

			// Unlike the other constructors, this creates a new local reference for data instead
			// of passing its Handle directly. It must therefore be deleted in the finally block.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (data);
			}
		}

		// Delegate for the createPage callback, created once and reused.
		static Delegate? cb_createPage;
#pragma warning disable 0169
		// Named in CreatePage's Register attribute. The runtime calls it to get the native entry
		// point that binds Java createPage to a C# override.
		static Delegate GetCreatePageHandler ()
		{
			if (cb_createPage == null)
				cb_createPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreatePage);
			return cb_createPage;
		}

		// Resolves the managed page from the Java receiver without taking ownership, calls the C#
		// CreatePage override, and returns a new local reference to the fragment as the Java
		// return value.
		static IntPtr n_CreatePage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.StatsPageUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreatePage ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPageUI']/method[@name='createPage' and count(parameter)=0]"
		[Register ("createPage", "()Landroidx/fragment/app/Fragment;", "GetCreatePageHandler")]
		public abstract global::AndroidX.Fragment.App.Fragment CreatePage ();

		// Only the Java getter is exposed. The value is whatever object was handed to the
		// constructor, unless Java code changes it.
		public unsafe global::Java.Lang.Object Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPageUI']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getData.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Delegate for the getPageTitle callback, created on first request.
		static Delegate? cb_getPageTitle_Landroid_content_Context_;
#pragma warning disable 0169
		// Named in GetPageTitle's Register attribute; it binds Java getPageTitle to the C#
		// override.
		static Delegate GetGetPageTitle_Landroid_content_Context_Handler ()
		{
			if (cb_getPageTitle_Landroid_content_Context_ == null)
				cb_getPageTitle_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPageTitle_Landroid_content_Context_);
			return cb_getPageTitle_Landroid_content_Context_;
		}

		// Resolves the page and context peers without taking ownership, calls the override, and
		// turns the returned C# string into a new Java string for Java to use as the title.
		static IntPtr n_GetPageTitle_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.StatsPageUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPageTitle (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats']/class[@name='StatsPageUI']/method[@name='getPageTitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPageTitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetPageTitle_Landroid_content_Context_Handler")]
		public abstract string? GetPageTitle (global::Android.Content.Context? context);

	}
}
