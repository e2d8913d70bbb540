/*
 * Gives managed code the static entry points of a Java styling library: a style applier or style
 * builder for a View, ViewGroup, ImageView or TextView, a spannable text builder, and a check that
 * takes a Context. Each static method packs its arguments into a JNI argument array on the stack.
 * It then invokes the Java static method named by its __id string through the shared _members
 * cache and wraps the returned reference as a managed peer. C# picks among the overloads at
 * compile time from the argument's declared type, not from the object's runtime type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris {
	[global::Android.Runtime.Register ("com/airbnb/paris/Paris", DoNotGenerateAcw=true)]
	public sealed partial class Paris : global::Java.Lang.Object {
	
		/// <summary>
		/// Exposes the JNI class handle that _members resolves on first use; the static calls below
		/// all go to this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Paris ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means the runtime has already attached a Java object to this peer,
			// so the constructor returns without creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// StartCreateInstance produces the Java object and SetHandle binds it to this peer,
			// then FinishCreateInstance completes construction; the peer must hold the handle
			// before that last step, which receives this.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='assertStylesContainSameAttributes' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("assertStylesContainSameAttributes", "(Landroid/content/Context;)V", "")]
		public static unsafe void AssertStylesContainSameAttributes (global::Android.Content.Context context)
		{
			const string __id = "assertStylesContainSameAttributes.(Landroid/content/Context;)V";
			// One slot holds the context; a null context becomes a zero handle, which Java sees as
			// null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Runs the Java static check on the Context; what it checks and how it reports a
			// failure are decided on the Java side, and a Java exception thrown there propagates
			// to the caller.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps context reachable until the call returns, so its handle stays valid during the
			// JNI call.
			global::System.GC.KeepAlive (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='spannableBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("spannableBuilder", "()Lcom/airbnb/paris/spannables/SpannableBuilder;", "")]
		public static unsafe global::Com.Airbnb.Paris.Spannables.SpannableBuilder SpannableBuilder ()
		{
			const string __id = "spannableBuilder.()Lcom/airbnb/paris/spannables/SpannableBuilder;";
			// With no arguments the argument pointer is null, and GetObject adopts the returned
			// local reference, giving the caller a managed peer, or null if Java returned null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Spannables.SpannableBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='style' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("style", "(Landroid/view/View;)Landroid/view/ViewStyleApplier;", "")]
		public static unsafe global::Android.View.ViewStyleApplier Style (global::Android.Views.View view)
		{
			// The JNI signature in __id selects the Java overload that takes a View; it must match
			// the Java declaration exactly or the method lookup fails.
			const string __id = "style.(Landroid/view/View;)Landroid/view/ViewStyleApplier;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.View.ViewStyleApplier __rm;
			// GetObject takes ownership of the local reference that InvokeObjectMethod returns, so
			// no separate release is needed; a null result becomes null.
			__rm = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive comes after both the call and the wrapping, so the view cannot be
			// collected while Java may still read it.
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='style' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("style", "(Landroid/view/ViewGroup;)Landroid/view/ViewGroupStyleApplier;", "")]
		public static unsafe global::Android.View.ViewGroupStyleApplier Style (global::Android.Views.ViewGroup view)
		{
			// Example: a LinearLayout passed in a ViewGroup variable binds to this overload at
			// compile time, but the same object passed in a View variable binds to the View
			// overload instead.
			const string __id = "style.(Landroid/view/ViewGroup;)Landroid/view/ViewGroupStyleApplier;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.View.ViewGroupStyleApplier __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='style' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[global::Android.Runtime.Register ("style", "(Landroid/widget/ImageView;)Landroid/widget/ImageViewStyleApplier;", "")]
		public static unsafe global::Android.Widget.ImageViewStyleApplier Style (global::Android.Widget.ImageView view)
		{
			// Example: an ImageView declared as ImageView lands here and yields an
			// ImageViewStyleApplier, while the same object declared as View goes to the View
			// overload and gets a ViewStyleApplier.
			const string __id = "style.(Landroid/widget/ImageView;)Landroid/widget/ImageViewStyleApplier;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.Widget.ImageViewStyleApplier __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='style' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[global::Android.Runtime.Register ("style", "(Landroid/widget/TextView;)Landroid/widget/TextViewStyleApplier;", "")]
		public static unsafe global::Android.Widget.TextViewStyleApplier Style (global::Android.Widget.TextView view)
		{
			const string __id = "style.(Landroid/widget/TextView;)Landroid/widget/TextViewStyleApplier;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// No null check is made here, so a null view reaches Java as null.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.Widget.TextViewStyleApplier __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.Widget.TextViewStyleApplier> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='styleBuilder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("styleBuilder", "(Landroid/view/View;)Landroid/view/ViewStyleApplier$StyleBuilder;", "")]
		public static unsafe global::Android.View.ViewStyleApplier.StyleBuilder StyleBuilder (global::Android.Views.View view)
		{
			// Marshals its argument the same way as the Style overloads, but the Java method
			// returns a StyleBuilder nested in the applier type, as the $ in the signature shows.
			const string __id = "styleBuilder.(Landroid/view/View;)Landroid/view/ViewStyleApplier$StyleBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.View.ViewStyleApplier.StyleBuilder __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.StyleBuilder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='styleBuilder' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("styleBuilder", "(Landroid/view/ViewGroup;)Landroid/view/ViewGroupStyleApplier$StyleBuilder;", "")]
		public static unsafe global::Android.View.ViewGroupStyleApplier.StyleBuilder StyleBuilder (global::Android.Views.ViewGroup view)
		{
			// For a ViewGroup argument, C# picks this overload over the View one because ViewGroup
			// is the more specific declared type.
			const string __id = "styleBuilder.(Landroid/view/ViewGroup;)Landroid/view/ViewGroupStyleApplier$StyleBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.View.ViewGroupStyleApplier.StyleBuilder __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.StyleBuilder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='styleBuilder' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[global::Android.Runtime.Register ("styleBuilder", "(Landroid/widget/ImageView;)Landroid/widget/ImageViewStyleApplier$StyleBuilder;", "")]
		public static unsafe global::Android.Widget.ImageViewStyleApplier.StyleBuilder StyleBuilder (global::Android.Widget.ImageView view)
		{
			// The ImageView and TextView overloads differ only in the signature string and the
			// return type; a new widget overload must copy the whole pattern, including KeepAlive
			// after the call.
			const string __id = "styleBuilder.(Landroid/widget/ImageView;)Landroid/widget/ImageViewStyleApplier$StyleBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.Widget.ImageViewStyleApplier.StyleBuilder __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.StyleBuilder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='Paris']/method[@name='styleBuilder' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[global::Android.Runtime.Register ("styleBuilder", "(Landroid/widget/TextView;)Landroid/widget/TextViewStyleApplier$StyleBuilder;", "")]
		public static unsafe global::Android.Widget.TextViewStyleApplier.StyleBuilder StyleBuilder (global::Android.Widget.TextView view)
		{
			const string __id = "styleBuilder.(Landroid/widget/TextView;)Landroid/widget/TextViewStyleApplier$StyleBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Android.Widget.TextViewStyleApplier.StyleBuilder __rm;
			__rm = global::Java.Lang.Object.GetObject<global::Android.Widget.TextViewStyleApplier.StyleBuilder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// The view becomes collectable only after Java has returned and the result has been
			// wrapped.
			global::System.GC.KeepAlive (view);
			return __rm;
		}

		/// <summary>
		/// Binds this managed type to com/airbnb/paris/Paris; every __id string in the class is
		/// resolved against that Java class, and the lookups are cached here.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/airbnb/paris/Paris", typeof (Paris));

		/// <summary>
		/// Lets the base Object route calls through this class's member cache rather than through
		/// one for a base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and the managed type
		/// of this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor was elided from existing C# code, but is required as the managed peer
		// can be constructed through this path from the C++ library.
		internal Paris (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
