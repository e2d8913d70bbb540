/*
 * Binds a Java style object that is reachable only through its static INSTANCE field; this type
 * exposes no public constructor. Every IStyle member is a JNI call routed through the static
 * _members table, which caches method IDs by name and signature. Results come back as .NET strings
 * or wrappers that own the returned local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Styles {

	/// <java-name>
	/// com/airbnb/paris/styles/EmptyStyle
	/// </java-name>
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/EmptyStyle", DoNotGenerateAcw=true)]
	public sealed partial class EmptyStyle : global::Java.Lang.Object, global::Com.Airbnb.Paris.Styles.IStyle {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='EmptyStyle']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Airbnb.Paris.Styles.EmptyStyle? Instance {
			// Each access reads the static INSTANCE field afresh over JNI and wraps the resulting
			// local reference, which the wrapper then owns.
			get {
				var value = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/airbnb/paris/styles/EmptyStyle;");
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.EmptyStyle> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle served from the shared _members table.
		/// </summary>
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
		/// Used by the binding runtime to wrap a Java reference it already holds, including the one
		/// read from INSTANCE.
		/// </summary>
		internal EmptyStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached JNI lookups for the Java class named here; it is shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/EmptyStyle", typeof (EmptyStyle));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='EmptyStyle']/method[@name='getShouldApplyDefaults' and count(parameter)=0]"
		public unsafe bool ShouldApplyDefaults {
			[global::Android.Runtime.Register ("getShouldApplyDefaults", "()Z", "")]
			get {
				// Virtual call to the Java getter; ()Z means no arguments and a boolean result.
				const string __id = "getShouldApplyDefaults.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='EmptyStyle']/method[@name='getShouldApplyParent' and count(parameter)=0]"
		public unsafe bool ShouldApplyParent {
			[global::Android.Runtime.Register ("getShouldApplyParent", "()Z", "")]
			get {
				const string __id = "getShouldApplyParent.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='EmptyStyle']/method[@name='name' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("name", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string? Name (global::Android.Content.Context? context)
		{
			const string __id = "name.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context is passed as its Java handle, or as a null reference when context is
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Turns the Java string into a .NET string and frees the local reference it came
				// in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='EmptyStyle']/method[@name='obtainStyledAttributes' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("obtainStyledAttributes", "(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;", "")]
		public unsafe global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper? ObtainStyledAttributes (global::Android.Content.Context? context, int[]? attrs)
		{
			const string __id = "obtainStyledAttributes.(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;";
			// Builds a temporary Java int array from attrs for the Java call.
			var native_attrs = JNIEnv.NewArray (attrs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_attrs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Unlike AttributeSetStyle, this result has no null-forgiving operator, so the
				// nullable return passes any null straight through.
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Writes Java-side changes back into attrs, then frees the temporary array. Both
				// steps are skipped when attrs is null.
				if (attrs != null) {
					JNIEnv.CopyArray (native_attrs, attrs);
					JNIEnv.DeleteLocalRef (native_attrs);
				}
				global::System.GC.KeepAlive (context);
				// Keeps both managed arguments reachable until the JNI call has fully finished.
				global::System.GC.KeepAlive (attrs);
			}
		}

	}
}
