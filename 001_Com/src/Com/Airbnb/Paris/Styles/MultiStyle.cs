/*
 * Binds a Java style that combines a name with several styles, given either as style objects or as
 * int style resource IDs. Both constructors turn the name into a Java string and the array into a
 * Java array. Each one creates and binds the Java instance, then frees those temporary references
 * and copies the array back into the caller's array. The nested Companion forwards FromStyles,
 * which builds an IStyle from a name and a list. Every instance member uses the same JNI pattern:
 * cached method IDs in _members, arguments converted to handles, results wrapped or converted
 * while the returned local reference is released.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Airbnb.Paris.Styles {

	/// <java-name>
	/// com/airbnb/paris/styles/MultiStyle
	/// </java-name>
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/MultiStyle", DoNotGenerateAcw=true)]
	public sealed partial class MultiStyle : global::Java.Lang.Object, global::Com.Airbnb.Paris.Styles.IStyle {

		/// <java-name>
		/// com/airbnb/paris/styles/MultiStyle$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("com/airbnb/paris/styles/MultiStyle$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java companion class, taken from the companion's own member table.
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The companion keeps its own table, separate from MultiStyle's, keyed by the nested
			/// Java class name MultiStyle$Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/MultiStyle$Companion", typeof (MultiStyle.Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle.Companion']/method[@name='fromStyles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.airbnb.paris.styles.Style>']]"
			[global::Android.Runtime.Register ("fromStyles", "(Ljava/lang/String;Ljava/util/List;)Lcom/airbnb/paris/styles/Style;", "")]
			public unsafe global::Com.Airbnb.Paris.Styles.IStyle? FromStyles (string? name, global::System.Collections.Generic.IList<global::Com.Airbnb.Paris.Styles.IStyle>? styles)
			{
				const string __id = "fromStyles.(Ljava/lang/String;Ljava/util/List;)Lcom/airbnb/paris/styles/Style;";
				// Java string copy of name, deleted in finally whether or not the call succeeds.
				var native_name = JNIEnv.NewString (name);
				// Builds a Java list holding the styles' Java references; the list is a local
				// reference that this method must delete.
				var native_styles = JavaList<global::Com.Airbnb.Paris.Styles.IStyle>.ToLocalJniHandle (styles);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_styles);
					// Called non-virtually on the companion instance; the __id signature takes a
					// String and a List and returns a Style.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is typed only as the interface, so the runtime supplies a
					// matching managed wrapper for it.
					return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both temporaries are local references owned by this method and are deleted
					// after the call, even when it throws.
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_styles);
					global::System.GC.KeepAlive (styles);
				}
			}

		}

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
		/// Lets the runtime wrap an existing Java MultiStyle, for example the result of Copy.
		/// </summary>
		internal MultiStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/MultiStyle", typeof (MultiStyle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/constructor[@name='MultiStyle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.airbnb.paris.styles.Style...']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;[Lcom/airbnb/paris/styles/Style;)V", "")]
		public unsafe MultiStyle (string? name, params global::Com.Airbnb.Paris.Styles.IStyle[]? styles)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound to a Java object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			var native_name = JNIEnv.NewString (name);
			// Java object array holding the Java references of the given styles.
			var native_styles = JNIEnv.NewArray (styles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_styles);
				// The signature (Ljava/lang/String;[Lcom/airbnb/paris/styles/Style;)V selects the
				// Java constructor that takes a String and a Style array. The handle is bound with
				// SetHandle before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[Lcom/airbnb/paris/styles/Style;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[Lcom/airbnb/paris/styles/Style;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// The style array is copied back and freed only when styles was given; the name's
				// local reference is deleted in every case.
				if (styles != null) {
					JNIEnv.CopyArray (native_styles, styles);
					JNIEnv.DeleteLocalRef (native_styles);
					global::System.GC.KeepAlive (styles);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/constructor[@name='MultiStyle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int...']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;[I)V", "")]
		public unsafe MultiStyle (string? name, params int[]? styleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload taking int style resource IDs, for example new MultiStyle("n", id1, id2),
			// which sends a two-element Java int array.
			if (Handle != IntPtr.Zero)
				return;

			var native_name = JNIEnv.NewString (name);
			var native_styleRes = JNIEnv.NewArray (styleRes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_styleRes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The (Ljava/lang/String;[I)V signature picks the Java constructor that takes a
				// String and an int array.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Copies any Java-side changes back into styleRes, then frees the temporary Java
				// int array.
				if (styleRes != null) {
					JNIEnv.CopyArray (native_styleRes, styleRes);
					JNIEnv.DeleteLocalRef (native_styleRes);
					global::System.GC.KeepAlive (styleRes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/method[@name='getShouldApplyDefaults' and count(parameter)=0]"
		public unsafe bool ShouldApplyDefaults {
			[global::Android.Runtime.Register ("getShouldApplyDefaults", "()Z", "")]
			get {
				const string __id = "getShouldApplyDefaults.()Z";
				// Virtual JNI call; the result is whatever the Java object's
				// getShouldApplyDefaults returns.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/method[@name='getShouldApplyParent' and count(parameter)=0]"
		public unsafe bool ShouldApplyParent {
			[global::Android.Runtime.Register ("getShouldApplyParent", "()Z", "")]
			get {
				const string __id = "getShouldApplyParent.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.airbnb.paris.styles.Style>']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/List;)Lcom/airbnb/paris/styles/MultiStyle;", "")]
		public unsafe global::Com.Airbnb.Paris.Styles.MultiStyle? Copy (string? name, global::System.Collections.Generic.IList<global::Com.Airbnb.Paris.Styles.IStyle>? styles)
		{
			// Takes a List, not an array, so the styles are converted with JavaList rather than
			// NewArray.
			const string __id = "copy.(Ljava/lang/String;Ljava/util/List;)Lcom/airbnb/paris/styles/MultiStyle;";
			var native_name = JNIEnv.NewString (name);
			var native_styles = JavaList<global::Com.Airbnb.Paris.Styles.IStyle>.ToLocalJniHandle (styles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_styles);
				// A non-virtual call runs the Java class's own copy implementation.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as a MultiStyle that owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.MultiStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both temporary Java references made for this call, even when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_styles);
				global::System.GC.KeepAlive (styles);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/method[@name='name' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("name", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string? Name (global::Android.Content.Context? context)
		{
			const string __id = "name.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Virtual call that sends the context handle, or null, and receives a Java string
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='MultiStyle']/method[@name='obtainStyledAttributes' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("obtainStyledAttributes", "(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;", "")]
		public unsafe global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper? ObtainStyledAttributes (global::Android.Content.Context? context, int[]? attrs)
		{
			const string __id = "obtainStyledAttributes.(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;";
			// Temporary Java int array mirroring attrs for the duration of the call.
			var native_attrs = JNIEnv.NewArray (attrs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_attrs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, Java's writes are copied into attrs and the temporary array is
				// freed; both steps are skipped for a null attrs.
				if (attrs != null) {
					JNIEnv.CopyArray (native_attrs, attrs);
					JNIEnv.DeleteLocalRef (native_attrs);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

	}
}
