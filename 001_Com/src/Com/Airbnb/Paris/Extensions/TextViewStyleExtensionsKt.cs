/*
 * Exposes a set of static Java methods to .NET and calls each one through JNI. Most of them record
 * a text-view styling value on a style builder, some apply a style to a TextView, and one builds a
 * style from a callback. Each JNI-calling method follows the same path. It fills a fixed-size
 * argument array on the stack and turns each peer argument into a JNI handle, with most null
 * arguments mapped to a zero handle. It then invokes the static Java method named by a constant
 * name-plus-descriptor string through the shared _members table, and keeps the managed arguments
 * reachable until the call has returned. The CharSequence overloads and the view-typed Style
 * overload create a temporary local JNI reference and release it in a finally block, while the
 * string overloads first wrap the text in a Java string. No instance state is involved: _members
 * is the one shared static, and it ties this managed type to its Java class.
 */
using System;
using Java.Interop;

namespace Com.Airbnb.Paris.Extensions {
	/// <summary>
	/// <para>Extension methods for adding values to a <c>com.airbnb.paris.ExtendableStyleBuilder</c> </para>
	/// <para>public final class TextViewStyleExtensionsKt extends java.lang.Object</para>
	/// <para>Wrapper class for Kotlin synthetic class <c>com.airbnb.paris.extensions.TextViewStyleExtensionsKt</c>.</para>
	/// </summary>
	/// <java-name>com/airbnb/paris/extensions/TextViewStyleExtensionsKt</java-name>
	[global::Android.Runtime.Register ("com/airbnb/paris/extensions/TextViewStyleExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class TextViewStyleExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI class reference owned by _members, so other code in the assembly can reach
		/// the Java class without any instance. The new modifier marks it as hiding any inherited
		/// member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				// The handle belongs to _members and stays valid for as long as that static table
				// lives. Callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table for every instance. Any JNI member access made through a
		/// peer of this type therefore resolves against this one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base Java.Lang.Object logic. It reads the
		/// same handle as class_ref.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by returning the managed type registered in _members, which is
		/// TextViewStyleExtensionsKt itself, as the constructor call at the bottom shows.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base constructor whether to take
		/// over, copy or leave that JNI reference. The constructor is internal and the class is
		/// sealed, so code outside the assembly cannot create instances; every useful member is
		/// static anyway.
		/// </summary>
		internal TextViewStyleExtensionsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='addDefault' and count(parameter)=1 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder']]"
		[global::Android.Runtime.Register ("addDefault", "(Lcom/airbnb/paris/ExtendableStyleBuilder;)V", "")]
		public static unsafe void AddDefault (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj)
		{
			// The id joins the Java method name and its JNI descriptor with a dot. Here
			// "(L…ExtendableStyleBuilder;)V" means one builder argument and a void result. The
			// string must match the Java method exactly, or the lookup made through _members fails
			// when the method is called.
			const string __id = "addDefault.(Lcom/airbnb/paris/ExtendableStyleBuilder;)V";
			// There is one slot per Java parameter. stackalloc keeps the array off the managed
			// heap and frees it when the method returns, which is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null builder becomes a zero handle, so Java receives null rather than this wrapper
			// throwing. The cast to Java.Lang.Object exposes the peer's Handle property.
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// This is a static invocation, so no Java instance is needed, only the class that
			// _members resolved.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Without this, obj could be collected after its Handle was read but before the Java
			// call finished, and a finalizer could release the reference Java is still using.
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableBottom' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[global::Android.Runtime.Register ("drawableBottom", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void DrawableBottom (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Graphics.Drawables.Drawable? value)
		{
			// The descriptor takes a builder and a Drawable. Both object arguments use the
			// null-to-zero-handle mapping, so DrawableBottom(b, null) hands Java a null drawable.
			const string __id = "drawableBottom.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// The drawable is sent by its existing peer handle, so no new reference is created and
			// none has to be deleted afterwards.
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Both managed peers are held until after the call. Removing either KeepAlive reopens
			// the early-collection gap for that argument.
			global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableBottomRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawableBottomRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawableBottomRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// The Res variants take a plain int (descriptor "I"), copied into the slot by value.
			// No handle is involved, no KeepAlive is needed for it, and the managed side does not
			// check that the number names a real resource.
			const string __id = "drawableBottomRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// An int such as 0 is passed as is. Whatever meaning that value has is decided by the
			// Java method.
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableLeft' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[global::Android.Runtime.Register ("drawableLeft", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void DrawableLeft (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Graphics.Drawables.Drawable? value)
		{
			// Same shape as DrawableBottom; only the Java method name differs. The id string and
			// the Register attribute are what select the edge, so both must change together when a
			// wrapper is copied.
			const string __id = "drawableLeft.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// Keeps the drawable peer alive past the call, just as for the builder on the previous
			// line.
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableLeftRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawableLeftRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawableLeftRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Int-only counterpart of DrawableLeft. resId goes straight into the second slot with
			// no conversion.
			const string __id = "drawableLeftRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawablePadding' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawablePadding", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawablePadding (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// DrawablePadding, DrawablePaddingDp and DrawablePaddingRes each send one int. The
			// managed side applies no unit conversion to value, so how the number is read depends
			// only on which Java method this id names.
			const string __id = "drawablePadding.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawablePaddingDp' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawablePaddingDp", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawablePaddingDp (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Same int descriptor as DrawablePadding. A value of 8 arrives in Java as 8; the only
			// difference from the plain variant is the method name in the id.
			const string __id = "drawablePaddingDp.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawablePaddingRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawablePaddingRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawablePaddingRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Third of the padding trio. Its int is passed through untouched like the other two.
			const string __id = "drawablePaddingRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableRight' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[global::Android.Runtime.Register ("drawableRight", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void DrawableRight (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Graphics.Drawables.Drawable? value)
		{
			// Object-argument pattern again, aimed at the right edge. A null drawable becomes a
			// zero handle.
			const string __id = "drawableRight.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// Both peers stay reachable until the Java call has returned.
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableRightRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawableRightRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawableRightRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Int counterpart of DrawableRight. Only the method name in the id distinguishes it
			// from the other edge variants.
			const string __id = "drawableRightRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableTop' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[global::Android.Runtime.Register ("drawableTop", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void DrawableTop (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Graphics.Drawables.Drawable? value)
		{
			// Top-edge variant of the drawable setters, with identical marshalling. It differs
			// from DrawableLeft and the others only in the id.
			const string __id = "drawableTop.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/drawable/Drawable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// Keeps the drawable alive until after InvokeVoidMethod.
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='drawableTopRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("drawableTopRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void DrawableTopRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Int counterpart of DrawableTop. resId is passed as one JNI int.
			const string __id = "drawableTopRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='ellipsize' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("ellipsize", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void Ellipsize (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// The mode travels as a Java int, not a managed enum. Any int compiles here and
			// reaches Java unchecked.
			const string __id = "ellipsize.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Only obj needs KeepAlive, since value is a plain int copied into the slot.
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='ellipsizeRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("ellipsizeRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void EllipsizeRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of Ellipsize. It uses the same "I" descriptor, so the two differ only
			// by method name.
			const string __id = "ellipsizeRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='fontFamily' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.graphics.Typeface']]"
		[global::Android.Runtime.Register ("fontFamily", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/Typeface;)V", "")]
		public static unsafe void FontFamily (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Graphics.Typeface? value)
		{
			// Typeface is a Java peer, so it is sent by handle like the drawables, and a null
			// Typeface becomes a zero handle.
			const string __id = "fontFamily.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/graphics/Typeface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// The Typeface peer is held past the call along with the builder.
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='fontFamilyRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("fontFamilyRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void FontFamilyRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Int form of FontFamily. No Typeface object is created on the managed side.
			const string __id = "fontFamilyRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='gravity' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("gravity", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void Gravity (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Gravity values combined with | on the managed side still fit in the single int slot
			// and reach Java as that one combined number.
			const string __id = "gravity.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='gravityRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("gravityRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void GravityRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of Gravity, with the same marshalling as every other Res method.
			const string __id = "gravityRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='hint' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("hint", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void Hint (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Java.Lang.ICharSequence? value)
		{
			// Unlike the peer arguments above, the CharSequence is converted into a fresh local
			// JNI reference rather than read from Handle. The method therefore owns that reference
			// and must release it.
			const string __id = "hint.(Lcom/airbnb/paris/ExtendableStyleBuilder;Ljava/lang/CharSequence;)V";
			// This happens before the try, so the finally never deletes a handle that was never
			// obtained. If the conversion itself throws, there is nothing to release.
			IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
			// Every step that can fail after the local reference exists sits inside try. An
			// exception surfaced by the invoke still reaches the cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Java sees this local reference, not value.Handle.
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// JNI local references count against a limited per-thread table. Deleting this one
				// keeps repeated calls, such as in a loop, from piling them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// KeepAlive also sits in finally, so both peers stay reachable on the exception
				// path until cleanup is done.
				global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Convenience overload for .NET strings. It wraps the text in a Java string, passes it to
		/// the CharSequence overload, then disposes the wrapper.
		/// </summary>
		public static void Hint (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, string? value)
		{
			// A null string stays null, and the CharSequence overload then hands Java null. Any
			// other string becomes a new Java string object.
			var jls_value = value == null ? null : new Java.Lang.String (value);
			// The cast selects the ICharSequence overload explicitly, so this call cannot bind
			// back to the string overload.
			Hint (obj, (Java.Lang.ICharSequence?) jls_value);
			// Disposing drops the wrapper's Java reference now instead of waiting for
			// finalization. The null-conditional skips it when no wrapper was made.
			jls_value?.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='hintRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hintRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void HintRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of Hint. It takes an int and needs none of the local-reference
			// handling used by the CharSequence overload.
			const string __id = "hintRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='inputType' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("inputType", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void InputType (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Input type flags travel as one int. A combination built with | is passed as that
			// single OR'd value.
			const string __id = "inputType.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='inputTypeRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("inputTypeRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void InputTypeRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of InputType, with the same int marshalling.
			const string __id = "inputTypeRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='letterSpacing' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("letterSpacing", "(Lcom/airbnb/paris/ExtendableStyleBuilder;F)V", "")]
		public static unsafe void LetterSpacing (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, float value)
		{
			// The "F" in the descriptor is a Java float, matching the C# float parameter, so a
			// value such as 0.05f is placed in the slot as a float.
			const string __id = "letterSpacing.(Lcom/airbnb/paris/ExtendableStyleBuilder;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='letterSpacingRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("letterSpacingRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LetterSpacingRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Even though LetterSpacing takes a float, this resource form takes an int, as its "I"
			// descriptor shows.
			const string __id = "letterSpacingRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineHeight' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineHeight", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineHeight (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// LineHeight, LineHeightDp and LineHeightRes all send a single int and differ only in
			// the Java method named by the id.
			const string __id = "lineHeight.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineHeightDp' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineHeightDp", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineHeightDp (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Same int path as LineHeight. Any scaling implied by the name is left to the Java
			// side, since value is passed unchanged.
			const string __id = "lineHeightDp.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineHeightRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineHeightRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineHeightRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource variant in the LineHeight trio.
			const string __id = "lineHeightRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineSpacingExtra' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineSpacingExtra", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineSpacingExtra (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Unlike LineSpacingMultiplier, which uses "F", this descriptor takes an int, so a
			// fractional spacing cannot be expressed through this overload.
			const string __id = "lineSpacingExtra.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineSpacingExtraDp' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineSpacingExtraDp", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineSpacingExtraDp (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Int in, int out. The value reaches Java exactly as given, just under a different
			// method name than LineSpacingExtra.
			const string __id = "lineSpacingExtraDp.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineSpacingExtraRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineSpacingExtraRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineSpacingExtraRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of the line-spacing extra setters.
			const string __id = "lineSpacingExtraRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineSpacingMultiplier' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("lineSpacingMultiplier", "(Lcom/airbnb/paris/ExtendableStyleBuilder;F)V", "")]
		public static unsafe void LineSpacingMultiplier (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, float value)
		{
			// Float descriptor "F". For example, 1.5f is placed in the slot as 1.5f, with no
			// conversion to int.
			const string __id = "lineSpacingMultiplier.(Lcom/airbnb/paris/ExtendableStyleBuilder;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lineSpacingMultiplierRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lineSpacingMultiplierRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LineSpacingMultiplierRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// The resource form takes an int even though the direct setter takes a float.
			const string __id = "lineSpacingMultiplierRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='lines' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lines", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void Lines (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// The line count is a plain int. Zero and negative numbers are not filtered on the
			// managed side.
			const string __id = "lines.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='linesRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("linesRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void LinesRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of Lines.
			const string __id = "linesRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='maxLines' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("maxLines", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MaxLines (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Same single-int marshalling as Lines, but it targets the Java maxLines method.
			const string __id = "maxLines.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='maxLinesRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("maxLinesRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MaxLinesRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of MaxLines.
			const string __id = "maxLinesRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='maxWidth' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("maxWidth", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MaxWidth (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// MaxWidth, MaxWidthDp and MaxWidthRes each pass one int unchanged. The id alone
			// decides which Java method reads it.
			const string __id = "maxWidth.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='maxWidthDp' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("maxWidthDp", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MaxWidthDp (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Passes value unchanged under the Dp-suffixed Java method name.
			const string __id = "maxWidthDp.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='maxWidthRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("maxWidthRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MaxWidthRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of the max-width setters.
			const string __id = "maxWidthRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='minLines' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("minLines", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MinLines (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Counterpart of MaxLines for the lower bound, with the same marshalling.
			const string __id = "minLines.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='minLinesRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("minLinesRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MinLinesRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of MinLines.
			const string __id = "minLinesRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='minWidth' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("minWidth", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MinWidth (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// MinWidth, MinWidthDp and MinWidthRes mirror the max-width trio, each passing one
			// unmodified int.
			const string __id = "minWidth.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='minWidthDp' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("minWidthDp", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MinWidthDp (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Passes value unchanged under the Dp-suffixed Java method name.
			const string __id = "minWidthDp.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='minWidthRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("minWidthRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void MinWidthRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of the min-width setters.
			const string __id = "minWidthRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='singleLine' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("singleLine", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V", "")]
		public static unsafe void SingleLine (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, bool value)
		{
			// "Z" in the descriptor is a Java boolean. JniArgumentValue has a bool constructor, so
			// value is stored as a JNI boolean rather than as an int.
			const string __id = "singleLine.(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='singleLineRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("singleLineRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void SingleLineRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// The resource form takes an int even though SingleLine takes a bool.
			const string __id = "singleLineRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='style' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register ("style", "(Landroid/widget/TextView;Landroid/util/AttributeSet;)V", "")]
		public static unsafe void Style (global::Android.Widget.TextView? obj, global::Android.Util.IAttributeSet? attrs)
		{
			// The four Style overloads act on a TextView, not on a builder, and are told apart by
			// descriptor. This one passes an attribute set.
			const string __id = "style.(Landroid/widget/TextView;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// The cast to Java.Lang.Object only succeeds when the IAttributeSet object is a Java
			// peer. Any other implementation throws InvalidCastException before the call is made.
			__args [1] = new JniArgumentValue (attrs == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// Both the view and the attribute set stay reachable until Java returns.
			global::System.GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='style' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='com.airbnb.paris.styles.Style']]"
		[global::Android.Runtime.Register ("style", "(Landroid/widget/TextView;Lcom/airbnb/paris/styles/Style;)V", "")]
		public static unsafe void Style (global::Android.Widget.TextView? obj, global::Com.Airbnb.Paris.Styles.IStyle? style)
		{
			// Overload that applies a ready-made style object. Like the attribute-set overload, it
			// sends the interface by its peer handle.
			const string __id = "style.(Landroid/widget/TextView;Lcom/airbnb/paris/styles/Style;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// As with attrs, a non-null style must be a Java.Lang.Object for this cast to succeed.
			__args [1] = new JniArgumentValue (style == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (style);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='style' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("style", "(Landroid/widget/TextView;I)V", "")]
		public static unsafe void Style (global::Android.Widget.TextView? obj, int styleRes)
		{
			// Style given as a resource int. Only the view needs KeepAlive, because styleRes is
			// copied by value.
			const string __id = "style.(Landroid/widget/TextView;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (styleRes);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='style' and count(parameter)=2 and parameter[1][@type='V'] and parameter[2][@type='kotlin.jvm.functions.Function1&lt;com.airbnb.paris.ExtendableStyleBuilder, kotlin.Unit&gt;']]"
		[global::Android.Runtime.Register ("style", "(Landroid/widget/TextView;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V extends android.widget.TextView"})]
		public static unsafe void Style (global::Java.Lang.Object? obj, global::Kotlin.Jvm.Functions.IFunction1? builder)
		{
			// Java declares the first parameter as a type variable bounded by TextView. The erased
			// descriptor therefore reads TextView, while the managed parameter is
			// Java.Lang.Object, so the compiler does not check that obj is a TextView.
			const string __id = "style.(Landroid/widget/TextView;Lkotlin/jvm/functions/Function1;)V";
			// JNIEnv.ToLocalJniHandle creates a new local reference instead of reading Handle,
			// which is why this overload needs try/finally when its siblings do not.
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				// The builder callback is passed by its peer handle. A managed IFunction1 must be
				// a Java.Lang.Object for the cast to succeed.
				__args [1] = new JniArgumentValue (builder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the local reference made for obj, whether the invoke succeeded or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				global::System.GC.KeepAlive (obj);
			// The callback peer is kept alive through the call, as Java may invoke it while the
			// static method runs.
			global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='text' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("text", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void Text (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Java.Lang.ICharSequence? value)
		{
			// Same local-reference pattern as Hint: the CharSequence gets its own JNI reference
			// that this method owns and must delete.
			const string __id = "text.(Lcom/airbnb/paris/ExtendableStyleBuilder;Ljava/lang/CharSequence;)V";
			// This is obtained before the try so that the finally only releases a reference that
			// actually exists.
			IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleted in finally so that an exception from the Java call does not leak the
				// local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// String convenience overload for Text. It builds a Java string, routes it through the
		/// CharSequence overload, then disposes it.
		/// </summary>
		public static void Text (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, string? value)
		{
			// A null string maps to a null CharSequence, which the CharSequence overload passes on
			// to Java.
			var jls_value = value == null ? null : new Java.Lang.String (value);
			// The cast pins the ICharSequence overload, so this call does not recurse into itself.
			Text (obj, (Java.Lang.ICharSequence?) jls_value);
			// Releases the temporary Java string as soon as the call returns. Nothing is disposed
			// when value was null.
			jls_value?.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textAllCaps' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("textAllCaps", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V", "")]
		public static unsafe void TextAllCaps (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, bool value)
		{
			// Boolean setter with descriptor "Z", marshalled like SingleLine.
			const string __id = "textAllCaps.(Lcom/airbnb/paris/ExtendableStyleBuilder;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textAllCapsRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textAllCapsRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextAllCapsRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of TextAllCaps, passed as an int.
			const string __id = "textAllCapsRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textAppearanceRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textAppearanceRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextAppearanceRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Only a resource form of text appearance is wrapped; it passes one int.
			const string __id = "textAppearanceRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textColor' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.content.res.ColorStateList']]"
		[global::Android.Runtime.Register ("textColor", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/content/res/ColorStateList;)V", "")]
		public static unsafe void TextColor (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Content.Res.ColorStateList? value)
		{
			// Two TextColor overloads share a name. C# picks one by argument type, sending a
			// ColorStateList peer here and an int in the other, and each maps to its own
			// descriptor.
			const string __id = "textColor.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/content/res/ColorStateList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// Keeps the ColorStateList peer alive until the Java call is done.
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textColor' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textColor", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextColor (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int color)
		{
			// The colour int is copied bit for bit, so any 32-bit pattern, negative values
			// included, arrives in Java unchanged.
			const string __id = "textColor.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (color);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textColorHint' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='android.content.res.ColorStateList']]"
		[global::Android.Runtime.Register ("textColorHint", "(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/content/res/ColorStateList;)V", "")]
		public static unsafe void TextColorHint (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, global::Android.Content.Res.ColorStateList? value)
		{
			// Hint-colour counterpart of the ColorStateList overload of TextColor, with identical
			// handle marshalling.
			const string __id = "textColorHint.(Lcom/airbnb/paris/ExtendableStyleBuilder;Landroid/content/res/ColorStateList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
			// Holds the ColorStateList peer past the call.
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textColorHint' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textColorHint", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextColorHint (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int color)
		{
			// Int colour for the hint text. The value is passed as is, like the int TextColor.
			const string __id = "textColorHint.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (color);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textColorHintRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textColorHintRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextColorHintRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of TextColorHint. Its int is passed in the same "I" slot as a direct
			// colour, so only the Java method name separates the two.
			const string __id = "textColorHintRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textColorRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textColorRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextColorRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of TextColor. Because both the colour and the resource overloads take
			// int, calling the wrong one compiles without any warning.
			const string __id = "textColorRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of Text, with no string conversion or local reference to manage.
			const string __id = "textRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textSize' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textSize", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextSize (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// TextSize, TextSizeDp and TextSizeRes each send one int unchanged. The Java method
			// chosen by the id interprets it.
			const string __id = "textSize.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textSizeDp' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textSizeDp", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextSizeDp (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// Passes value unchanged under the Dp-suffixed Java method name.
			const string __id = "textSizeDp.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textSizeRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textSizeRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextSizeRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of the text-size setters.
			const string __id = "textSizeRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textStyle' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textStyle", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextStyle (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int value)
		{
			// The style value is a plain int. Flags combined with | are passed as one number.
			const string __id = "textStyle.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textStyleRes' and count(parameter)=2 and parameter[1][@type='com.airbnb.paris.ExtendableStyleBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textStyleRes", "(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V", "")]
		public static unsafe void TextStyleRes (global::Com.Airbnb.Paris.ExtendableStyleBuilder? obj, int resId)
		{
			// Resource form of TextStyle.
			const string __id = "textStyleRes.(Lcom/airbnb/paris/ExtendableStyleBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (resId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.extensions']/class[@name='TextViewStyleExtensionsKt']/method[@name='textViewStyle' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;com.airbnb.paris.ExtendableStyleBuilder, kotlin.Unit&gt;']]"
		[global::Android.Runtime.Register ("textViewStyle", "(Lkotlin/jvm/functions/Function1;)Lcom/airbnb/paris/styles/Style;", "")]
		public static unsafe global::Com.Airbnb.Paris.Styles.IStyle? TextViewStyle (global::Kotlin.Jvm.Functions.IFunction1? builder)
		{
			// The only wrapper with a result. Its descriptor ends in a style object type, so it
			// calls InvokeObjectMethod rather than InvokeVoidMethod, and the callback is its only
			// input.
			const string __id = "textViewStyle.(Lkotlin/jvm/functions/Function1;)Lcom/airbnb/paris/styles/Style;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback is sent by peer handle, and a null builder becomes a zero handle.
			__args [0] = new JniArgumentValue (builder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// TransferLocalRef hands the local reference returned by Java to GetObject, which
			// takes ownership of it. The method does not delete it, since the returned wrapper
			// relies on it.
			global::Com.Airbnb.Paris.Styles.IStyle? __ret = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// The callback stays reachable until the result has been wrapped, because Java may
			// call back into it during the invoke.
			global::System.GC.KeepAlive (builder);
			return __ret;
		}

		/// <summary>
		/// Created once when the type is initialized. The JNI class name must match the Java class,
		/// and every id above is resolved against it. Passing typeof(TextViewStyleExtensionsKt) is
		/// what ThresholdType returns.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/airbnb/paris/extensions/TextViewStyleExtensionsKt", typeof (TextViewStyleExtensionsKt));
	}
}
