/*
 * Exposes the Java StyleApplierUtils class and its nested DebugListener and Companion classes to
 * managed code. Each method copies its arguments into a stack-allocated JNI argument buffer in
 * signature order. It then invokes the Java member through a per-class static peer-members table,
 * releases the local references it created, and keeps the managed arguments alive until the call
 * returns. Arrays passed in are copied back afterwards, so changes the Java side makes to them
 * reach the caller's arrays. Constructors create the Java object first and bind its handle before
 * Java construction completes.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Airbnb.Paris {

	[global::Android.Runtime.Register ("com/airbnb/paris/StyleApplierUtils", DoNotGenerateAcw=true)]
	public sealed class StyleApplierUtils : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='StyleApplierUtils']"

		[Register (".ctor", "()V", "")]
		public unsafe StyleApplierUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be bound during base construction, for example when Java itself
			// created this instance; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// SetHandle takes over the new local reference between the start and finish calls, so
			// this wrapper is bound to the Java object before its constructor completes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One table per Java class resolves and keeps the class reference and the members looked
		/// up by the JNI signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleApplierUtils", typeof (StyleApplierUtils));

		/// <summary>
		/// Raw handle of the Java class, read through the same peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies the Java class and managed type this wrapper is
		/// bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; transfer says whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		internal StyleApplierUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static call into the Java method with the applier and the style array; a null applier is
		/// passed as a null Java reference.
		/// </summary>
		[Register ("assertSameAttributes", "(Lcom/airbnb/paris/StyleApplier;[Lcom/airbnb/paris/styles/Style;)V", "")]
		public static unsafe void AssertSameAttributes (global::Com.Airbnb.Paris.StyleApplier? applier, params global::Com.Airbnb.Paris.Styles.IStyle[]? parentStyles)
		{
			const string __id = "assertSameAttributes.(Lcom/airbnb/paris/StyleApplier;[Lcom/airbnb/paris/styles/Style;)V";
			// The managed style array becomes a Java array local reference that the finally block
			// must release.
			IntPtr native_parentStyles = JNIEnv.NewArray (parentStyles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((applier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applier).Handle);
				__args [1] = new JniArgumentValue (native_parentStyles);
				// Dispatches as a Java static method, so no instance is needed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copy-back and release happen only when a managed array was supplied; for a null
				// array there is nothing to copy into.
				if (parentStyles != null) {
					JNIEnv.CopyArray (native_parentStyles, parentStyles);
					JNIEnv.DeleteLocalRef (native_parentStyles);
				}
				// Keeps the managed wrappers reachable until the Java call has finished, so their
				// handles are not released mid-call.
				GC.KeepAlive (applier);
				GC.KeepAlive (parentStyles);
			}
		}

		/// <summary>
		/// Managed wrapper for the Java listener class nested in StyleApplierUtils, which
		/// implements StyleApplier's debug listener interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/airbnb/paris/StyleApplierUtils$DebugListener", DoNotGenerateAcw=true)]
		public sealed class DebugListener : global::Java.Lang.Object, global::Com.Airbnb.Paris.StyleApplier.IDebugListener {

			/// <summary>
			/// Takes two maps, one keyed by view and one keyed by style. The Java constructor
			/// signature requires HashMap, so each dictionary is first converted to a Java map
			/// local reference.
			/// </summary>
			[Register (".ctor", "(Ljava/util/HashMap;Ljava/util/HashMap;)V", "")]
			public unsafe DebugListener (global::System.Collections.Generic.IDictionary<global::Android.Views.View, global::System.Collections.Generic.ICollection<global::Com.Airbnb.Paris.Styles.IStyle>>? viewToStyles, global::System.Collections.Generic.IDictionary<global::Com.Airbnb.Paris.Styles.IStyle, global::System.Collections.Generic.ICollection<string?>>? styleToAttrNames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already bound during base construction.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_viewToStyles = global::Android.Runtime.JavaDictionary<global::Android.Views.View, global::System.Collections.Generic.ICollection<global::Com.Airbnb.Paris.Styles.IStyle>>.ToLocalJniHandle (viewToStyles);
				IntPtr native_styleToAttrNames = global::Android.Runtime.JavaDictionary<global::Com.Airbnb.Paris.Styles.IStyle, global::System.Collections.Generic.ICollection<string?>>.ToLocalJniHandle (styleToAttrNames);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_viewToStyles);
					__args [1] = new JniArgumentValue (native_styleToAttrNames);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/HashMap;Ljava/util/HashMap;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/HashMap;Ljava/util/HashMap;)V", this, __args);
				} finally {
					// Both map local references are released even if construction throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_viewToStyles);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleToAttrNames);
					GC.KeepAlive (viewToStyles);
					GC.KeepAlive (styleToAttrNames);
				}
			}
			/// <summary>
			/// Peer table for the nested Java class, looked up by its binary name with the $
			/// separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleApplierUtils$DebugListener", typeof (DebugListener));

			internal static IntPtr class_ref {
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

			internal DebugListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Forwards a processAttributes call to the Java object with the view, the style, both
			/// attribute-ID arrays and the typed array wrapper; null references become null Java
			/// references.
			/// </summary>
			[Register ("processAttributes", "(Landroid/view/View;Lcom/airbnb/paris/styles/Style;[I[ILcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;)V", "")]
			public unsafe void ProcessAttributes (global::Android.Views.View? view, global::Com.Airbnb.Paris.Styles.IStyle? style, int[]? attributes, int[]? attributesWithDefaultValue, global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper? typedArray)
			{
				const string __id = "processAttributes.(Landroid/view/View;Lcom/airbnb/paris/styles/Style;[I[ILcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;)V";
				// Each int array becomes a separate Java array local reference, released below
				// only when the matching managed array is non-null.
				IntPtr native_attributes = JNIEnv.NewArray (attributes);
				IntPtr native_attributesWithDefaultValue = JNIEnv.NewArray (attributesWithDefaultValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [1] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
					__args [2] = new JniArgumentValue (native_attributes);
					__args [3] = new JniArgumentValue (native_attributesWithDefaultValue);
					__args [4] = new JniArgumentValue ((typedArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typedArray).Handle);
					// Invokes the interface method's signature through this object's Java peer.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Copying back after the call makes any changes the Java method made to the
					// attribute arrays visible in the caller's arrays.
					if (attributes != null) {
						JNIEnv.CopyArray (native_attributes, attributes);
						JNIEnv.DeleteLocalRef (native_attributes);
					}
					if (attributesWithDefaultValue != null) {
						JNIEnv.CopyArray (native_attributesWithDefaultValue, attributesWithDefaultValue);
						JNIEnv.DeleteLocalRef (native_attributesWithDefaultValue);
					}
					GC.KeepAlive (view);
					GC.KeepAlive (style);
					GC.KeepAlive (attributes);
					GC.KeepAlive (attributesWithDefaultValue);
					GC.KeepAlive (typedArray);
				}
			}

		}

		/// <summary>
		/// Wrapper for the Java companion object; it has no public constructor, so instances only
		/// come from existing Java references.
		/// </summary>
		[global::Android.Runtime.Register ("com/airbnb/paris/StyleApplierUtils$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='StyleApplierUtils']/class[@name='Companion']"
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleApplierUtils$Companion", typeof (Companion));

			internal static IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance counterpart of the static AssertSameAttributes, invoked on the companion
			/// object rather than on the class.
			/// </summary>
			[Register ("assertSameAttributes", "(Lcom/airbnb/paris/StyleApplier;[Lcom/airbnb/paris/styles/Style;)V", "")]
			public unsafe void AssertSameAttributes (global::Com.Airbnb.Paris.StyleApplier? applier, params global::Com.Airbnb.Paris.Styles.IStyle[]? parentStyles)
			{
				const string __id = "assertSameAttributes.(Lcom/airbnb/paris/StyleApplier;[Lcom/airbnb/paris/styles/Style;)V";
				IntPtr native_parentStyles = JNIEnv.NewArray (parentStyles);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((applier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applier).Handle);
					__args [1] = new JniArgumentValue (native_parentStyles);
					// Non-virtual invocation runs exactly the companion class's implementation on
					// this instance.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					if (parentStyles != null) {
						JNIEnv.CopyArray (native_parentStyles, parentStyles);
						JNIEnv.DeleteLocalRef (native_parentStyles);
					}
					GC.KeepAlive (applier);
					GC.KeepAlive (parentStyles);
				}
			}

		}
	}
}
