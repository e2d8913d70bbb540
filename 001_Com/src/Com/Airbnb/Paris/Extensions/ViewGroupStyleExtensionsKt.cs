/*
 * Static C# entry points that forward each call to a static method of one Java class through JNI.
 * Each method packs its arguments into a stack-allocated JniArgumentValue array, turning a null
 * managed reference into IntPtr.Zero. It then calls the Java method, selected by a
 * name-and-signature key, through the shared _members table, and finally keeps the managed
 * arguments alive until the call has returned. The builder methods take an ExtendableStyleBuilder
 * plus a boolean or resource id, the Style overloads take a ViewGroup plus an attribute set,
 * style, resource or Kotlin function, and ViewGroupStyle returns a Java style wrapped as IStyle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Airbnb.Paris.Styles;
namespace Com.Airbnb.Paris.Extensions
{
	/// <summary>
	/// <para>Kotlin extension functions for View Group styling </para>
	/// </summary>
	/// <java-name>
	/// com/airbnb/paris/extensions/ViewGroupStyleExtensionsKt
	/// </java-name>
	[global::Android.Runtime.Register("com/airbnb/paris/extensions/ViewGroupStyleExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class ViewGroupStyleExtensionsKt : global::Java.Lang.Object {
		/// <java-name>
		/// addDefault
		/// </java-name>
		[global::Android.Runtime.Register ("addDefault", "(Lcom/airbnb/paris/ExtendableStyleBuilder;)V", "")]
		public static unsafe void AddDefault (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj)
		{
			// The key is the Java method name followed by its JNI signature, and _members uses the
			// whole string to find the static method. Here
			// "(Lcom/airbnb/paris/ExtendableStyleBuilder;)V" means one object argument and a void
			// return, so the key must match the Java declaration exactly.
			const string __id = "addDefault.(Lcom/airbnb/paris/ExtendableStyleBuilder;)V";
			// The array lives only for this call, and its length must equal the number of
			// parameters in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null builder is sent as IntPtr.Zero so Java receives null; otherwise the existing
			// handle is borrowed, and no new reference is created or deleted here.
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Only the raw handle crossed into Java, so without this the managed wrapper could be
			// collected or finalized while the Java call still used its handle.
			GC.KeepAlive (obj);
		}

		/// <summary>Control whether this view group animates children layout changes</summary>
		/// <java-name>
		/// animateLayoutChanges
		/// </java-name>
		[global::Android.Runtime.Register ("animateLayoutChanges", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V", "")]
		public static unsafe void AnimateLayoutChanges (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj, bool value)
		{
			const string __id = "animateLayoutChanges.(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// The C# bool becomes a JNI jboolean, matching the Z in the signature.
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <java-name>
		/// animateLayoutChangesRes
		/// </java-name>
		[global::Android.Runtime.Register ("animateLayoutChangesRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void AnimateLayoutChangesRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj, int resId)
		{
			const string __id = "animateLayoutChangesRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// The resource id is passed unchanged as a jint, matching I; this variant differs from
			// the bool one only in that parameter type.
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <java-name>
		/// clipChildren
		/// </java-name>
		[global::Android.Runtime.Register ("clipChildren", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V", "")]
		public static unsafe void ClipChildren (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj, bool value)
		{
			// Same sequence as AnimateLayoutChanges, with only the Java method name in the key
			// changed.
			const string __id = "clipChildren.(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <java-name>
		/// clipChildrenRes
		/// </java-name>
		[global::Android.Runtime.Register ("clipChildrenRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void ClipChildrenRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj, int resId)
		{
			// Int counterpart of ClipChildren, with the same argument layout as
			// AnimateLayoutChangesRes.
			const string __id = "clipChildrenRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <java-name>
		/// clipToPadding
		/// </java-name>
		[global::Android.Runtime.Register ("clipToPadding", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V", "")]
		public static unsafe void ClipToPadding (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj, bool value)
		{
			// Same boolean pattern again, aimed at a different Java method.
			const string __id = "clipToPadding.(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <java-name>
		/// clipToPaddingRes
		/// </java-name>
		[global::Android.Runtime.Register ("clipToPaddingRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void ClipToPaddingRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder obj, int resId)
		{
			// Int counterpart of ClipToPadding.
			const string __id = "clipToPaddingRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <summary>Applies the style directly from the attribute set</summary>
		/// <java-name>
		/// style
		/// </java-name>
		[global::Android.Runtime.Register ("style", "(Landroid/view/ViewGroup;Landroid/util/AttributeSet;)V", "")]
		public static unsafe void Style (global::Android.Views.ViewGroup obj, global::Android.Util.IAttributeSet attrs)
		{
			// Several Java overloads share the name "style", so the signature part of the key is
			// what selects the AttributeSet overload.
			const string __id = "style.(Landroid/view/ViewGroup;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
			// Both object arguments were passed as borrowed handles, so both are kept alive.
			GC.KeepAlive (attrs);
		}

		/// <summary>Applies the provided style</summary>
		/// <param name="style">
		/// 
		///   The style to apply
		/// 
		/// 
		/// </param>
		/// <java-name>
		/// style
		/// </java-name>
		[global::Android.Runtime.Register ("style", "(Landroid/view/ViewGroup;Lcom/airbnb/paris/styles/Style;)V", "")]
		public static unsafe void Style (global::Android.Views.ViewGroup obj, global::Com.Airbnb.Paris.Styles.IStyle style)
		{
			// The style is cast to Java.Lang.Object to read its handle, which means any non-null
			// IStyle passed here must be a Java-backed object.
			const string __id = "style.(Landroid/view/ViewGroup;Lcom/airbnb/paris/styles/Style;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
			GC.KeepAlive (style);
		}

		/// <summary>Apply a style resource</summary>
		/// <java-name>
		/// style
		/// </java-name>
		[global::Android.Runtime.Register ("style", "(Landroid/view/ViewGroup;I)V", "")]
		public static unsafe void Style (global::Android.Views.ViewGroup obj, int styleRes)
		{
			// A plain int needs no KeepAlive; only obj holds a handle.
			const string __id = "style.(Landroid/view/ViewGroup;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (styleRes);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (obj);
		}

		/// <summary>Style a view group with the given builder for overrides</summary>
		/// <param name="builder">
		/// 
		///   a lambda function for overriding the view group style
		/// 
		/// 
		/// </param>
		/// <java-name>
		/// style
		/// </java-name>
		[global::Android.Runtime.Register ("style", "(Landroid/view/ViewGroup;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V extends android.view.ViewGroup"})]
		public static unsafe void Style (global::Java.Lang.Object obj, global::Kotlin.Jvm.Functions.IFunction1 builder)
		{
			const string __id = "style.(Landroid/view/ViewGroup;Lkotlin/jvm/functions/Function1;)V";
			// obj is typed as Java.Lang.Object because the Java parameter is the generic V bounded
			// by ViewGroup. ToLocalJniHandle creates a new local reference, owned by this method,
			// instead of borrowing .Handle as the other methods do.
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			// The finally block ensures the local reference is released even when the invocation
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Without this the local reference would keep its slot in the thread's JNI local
				// reference table until the native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
			// KeepAlive still runs after the delete, so the managed objects outlive the call on
			// every path.
			GC.KeepAlive (obj);
			GC.KeepAlive (builder);
			}
		}

		/// <summary>Creates a style for a ViewGroup</summary>
		/// <param name="builder">
		/// 
		///   a builder function that will receive a ViewGroup receiver
		/// 
		/// 
		/// </param>
		/// <java-name>
		/// viewGroupStyle
		/// </java-name>
		[global::Android.Runtime.Register ("viewGroupStyle", "(Lkotlin/jvm/functions/Function1;)Lcom/airbnb/paris/styles/Style;", "")]
		public static unsafe global::Com.Airbnb.Paris.Styles.IStyle ViewGroupStyle (global::Kotlin.Jvm.Functions.IFunction1 builder)
		{
			const string __id = "viewGroupStyle.(Lkotlin/jvm/functions/Function1;)Lcom/airbnb/paris/styles/Style;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the function object crosses into Java, borrowed by handle like the other object
			// arguments.
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// InvokeObjectMethod yields a local reference, and TransferLocalRef gives ownership of
			// it to GetObject. That is why this method does not delete it, and a null Java result
			// comes back as a null IStyle.
			global::Com.Airbnb.Paris.Styles.IStyle __ret = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (builder);
			return __ret;
		}

		/// <summary>
		/// One peer table per managed type binds the Java class name to this type. It is created
		/// once and reused by every static call and property below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/extensions/ViewGroupStyleExtensionsKt", typeof (ViewGroupStyleExtensionsKt));
		/// <summary>
		/// Returns the handle of the Java class object held by the peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class reach this type's member lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take
		/// ownership of that reference or copy it.
		/// </summary>
		internal ViewGroupStyleExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
