/*
 * Gives managed code static access to the Java GlideApp class, a set of entry points into the
 * Glide image-loading library. It covers getting the Glide instance, finding the photo cache
 * directory, initialising and tearing down, and getting a GlideRequests object for an activity,
 * fragment, context or view. Each method packs its arguments into a stack array of JNI values and
 * calls the Java static method through the shared _members table by name and signature. Any
 * returned object is wrapped in a managed peer that takes over the returned local reference.
 * GC.KeepAlive keeps every reference argument alive until its call finishes, so its handle stays
 * valid.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='GlideApp']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/GlideApp", DoNotGenerateAcw=true)]
	public sealed class GlideApp : global::Java.Lang.Object {
		/// <summary>
		/// Members table keyed by the JNI class name. Every static call in this class resolves its
		/// method through it by the "name.signature" string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/GlideApp", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.GlideApp));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor that wraps an existing reference. The class is sealed and has no
		/// public constructor, so managed code only uses its static methods.
		/// </summary>
		internal GlideApp (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("get", "(Landroid/content/Context;)Lcom/bumptech/glide/Glide;", "")]
		public static unsafe global::Bumptech.Glide.Glide Get (global::Android.Content.Context context)
		{
			// A null context is passed to Java as a zero handle instead of failing here.
			const string __id = "get.(Landroid/content/Context;)Lcom/bumptech/glide/Glide;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Bumptech.Glide.Glide> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the GC could collect the context after its Handle was read but
				// before Java had finished using it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// One-argument overload. It differs from the next only in its JNI signature, which has no
		/// String parameter.
		/// </summary>
		[global::Android.Runtime.Register ("getPhotoCacheDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetPhotoCacheDir (global::Android.Content.Context context)
		{
			const string __id = "getPhotoCacheDir.(Landroid/content/Context;)Ljava/io/File;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("getPhotoCacheDir", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetPhotoCacheDir (global::Android.Content.Context context, string @string)
		{
			const string __id = "getPhotoCacheDir.(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;";
			// The C# string becomes a Java string held as a local reference that this method owns.
			// The finally block deletes it even if the Java call throws.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is deleted before the context is released. The
				// returned File has already been wrapped, so it does not depend on the string.
				JNIEnv.DeleteLocalRef (native_string);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Both arguments may be null and are passed as zero handles. Both are kept alive until the
		/// call returns.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Lcom/bumptech/glide/GlideBuilder;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, global::Bumptech.Glide.GlideBuilder builder)
		{
			const string __id = "init.(Landroid/content/Context;Lcom/bumptech/glide/GlideBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Calls the deprecated Java init(Glide). The Obsolete attribute warns managed callers at
		/// compile time.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("init", "(Lcom/bumptech/glide/Glide;)V", "")]
		public static unsafe void Init (global::Bumptech.Glide.Glide glide)
		{
			const string __id = "init.(Lcom/bumptech/glide/Glide;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((glide == null) ? IntPtr.Zero : ((global::Java.Lang.Object) glide).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (glide);
			}
		}

		/// <summary>
		/// The call has no arguments, so null stands in for the argument array.
		/// </summary>
		[global::Android.Runtime.Register ("tearDown", "()V", "")]
		public static unsafe void TearDown ()
		{
			const string __id = "tearDown.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Each With overload targets one Java overload by its exact JNI signature. C# picks the
		/// most specific parameter type, so an AndroidX FragmentActivity argument binds to the
		/// FragmentActivity overload below, not this Activity one.
		/// </summary>
		[global::Android.Runtime.Register ("with", "(Landroid/app/Activity;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests With (global::Android.App.Activity activity)
		{
			const string __id = "with.(Landroid/app/Activity;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Takes the framework android.app.Fragment and is marked Obsolete. The AndroidX Fragment
		/// has its own overload further down.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("with", "(Landroid/app/Fragment;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests With (global::Android.App.Fragment fragment)
		{
			const string __id = "with.(Landroid/app/Fragment;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fragment);
			}
		}

		[global::Android.Runtime.Register ("with", "(Landroid/content/Context;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests With (global::Android.Content.Context context)
		{
			// The Context overload. Since Activity derives from Context, an Activity argument
			// still binds to the more specific Activity overload.
			const string __id = "with.(Landroid/content/Context;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("with", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests With (global::Android.Views.View view)
		{
			// A View argument goes to the Java with(View) overload; the returned GlideRequests
			// takes over the returned local reference.
			const string __id = "with.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		[global::Android.Runtime.Register ("with", "(Landroidx/fragment/app/Fragment;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests With (global::AndroidX.Fragment.App.Fragment fragment)
		{
			// The AndroidX Fragment overload. A different JNI signature keeps it apart from the
			// obsolete framework Fragment version.
			const string __id = "with.(Landroidx/fragment/app/Fragment;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fragment);
			}
		}

		[global::Android.Runtime.Register ("with", "(Landroidx/fragment/app/FragmentActivity;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests With (global::AndroidX.Fragment.App.FragmentActivity activity)
		{
			const string __id = "with.(Landroidx/fragment/app/FragmentActivity;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (activity);
			}
		}

	}
}
