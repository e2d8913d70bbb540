/*
 * Binds a Java interface and its nested protobuf-nano message class to .NET, so managed code can
 * create, parse and edit that message through JNI. WidevineCencHeader holds no data of its own:
 * each constructor, method and property forwards through the shared _members table to the Java
 * object behind Handle. Its properties read and write that object's fields directly, by field name
 * and JNI signature, rather than through getters. Parsing starts either from a byte array, which
 * is copied into a Java array and back again, or from a CodedInputByteBufferNano.
 * IWidevineHeaderInvoker wraps Java objects of the interface type: it checks the Java class before
 * wrapping and holds a global reference to the object's runtime class until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']"
	[global::Android.Runtime.Register ("com/solralor/android/drm/WidevineHeader", "", "Com.Solralor.Android.Drm.IWidevineHeaderInvoker")]
	public interface IWidevineHeader : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']"
		[global::Android.Runtime.Register ("com/solralor/android/drm/WidevineHeader$WidevineCencHeader", DoNotGenerateAcw=true)]
		public sealed class WidevineCencHeader : global::Com.Google.Protobuf.Nano.MessageNano {

			/// <summary>
			/// Caches the JNI class and member lookups for the Java class named here, and every
			/// member below goes through it. Each member is found by a "name.signature" string such
			/// as "algorithm.I" or "keyId.[[B", which must match the Java declaration exactly or
			/// the lookup fails at run time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/WidevineHeader$WidevineCencHeader", typeof (WidevineCencHeader));

			internal static IntPtr class_ref {
				get {
					// Handle of the Java class object itself, not of any instance, for internal
					// callers that need the class reference.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the Java.Lang.Object base this class's member table, so the base's own
				// calls resolve against the right Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the declared Java class to the base, which compares it with the
				// instance's class when it chooses how to dispatch calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed counterpart of ThresholdClass, which the base compares against the
				// runtime type of this wrapper.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
			/// over the passed reference or makes its own.
			/// </summary>
			internal WidevineCencHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='AESCTR']"
			[Register ("AESCTR")]
			public const int Aesctr = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='UNENCRYPTED']"
			[Register ("UNENCRYPTED")]
			public const int Unencrypted = 0;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/constructor[@name='WidevineHeader.WidevineCencHeader' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe WidevineCencHeader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given IntPtr.Zero, so Handle is normally still zero
				// here; a nonzero Handle means a peer was already bound during construction, and
				// creating a second Java object would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The Java object is created with the no-argument "()V" constructor, and the
					// handle is bound before FinishCreateInstance runs. That order lets any
					// callback into managed code during the Java constructor find this wrapper.
					// TransferLocalRef hands the new local reference to the wrapper, which then
					// owns its release.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", "")]
			public unsafe global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader Clear ()
			{
				// Calls the Java clear method with virtual dispatch and wraps whatever object Java
				// returns; TransferLocalRef makes the wrapper release the returned local
				// reference, and GetObject may hand back an existing wrapper for the same Java
				// object.
				global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader __result = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader> (_members.InstanceMethods.InvokeAbstractObjectMethod ("clear.()Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/method[@name='emptyArray' and count(parameter)=0]"
			[Register ("emptyArray", "()[Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", "")]
			public unsafe static global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader[] EmptyArray ()
			{
				// Calls the static Java method and converts the returned Java array into a managed
				// array of wrappers; the local reference to the Java array is released as part of
				// the conversion.
				global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader[] __result = (global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("emptyArray.()[Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader));
				return __result;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.nano.CodedInputByteBufferNano']]"
			[Register ("mergeFrom", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", "")]
			public override unsafe global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader MergeFrom (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano input)
			{
				try {
					// One stack slot holds the single JNI argument. A null input is passed as
					// IntPtr.Zero, which Java receives as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader __result = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader> (_members.InstanceMethods.InvokeAbstractObjectMethod ("mergeFrom.(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// Keeps the input wrapper reachable until the Java call has returned, so its
					// Java reference cannot be released by a finalizer while Java is still using
					// the handle.
					global::System.GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("parseFrom", "([B)Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", "")]
			public unsafe static global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader ParseFrom (byte[] data)
			{
				// Copies the managed bytes into a new Java byte array, because Java cannot read a
				// managed array directly; this local reference is owned here and deleted below.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader __result = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader> (_members.StaticMethods.InvokeObjectMethod ("parseFrom.([B)Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// After the call, the Java array is copied back into data so that any writes
					// the Java method made to its copy also show in the caller's array. Only then
					// is the local reference deleted.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					global::System.GC.KeepAlive (data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.nano.CodedInputByteBufferNano']]"
			[Register ("parseFrom", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", "")]
			public unsafe static global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader ParseFrom (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano input)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-IntPtr.Zero mapping as MergeFrom; the parse itself runs
					// entirely on the Java side.
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader __result = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IWidevineHeader.WidevineCencHeader> (_members.StaticMethods.InvokeObjectMethod ("parseFrom.(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/solralor/android/drm/WidevineHeader$WidevineCencHeader;", __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					global::System.GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='algorithm']"
			[Register ("algorithm")]
			public int Algorithm {
				get {
					// Reads the Java int field directly, so no Java getter or validation runs; the
					// setter stores any int as given.
					return _members.InstanceFields.GetInt32Value ("algorithm.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("algorithm.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='contentId']"
			[Register ("contentId")]
			public global::System.Collections.Generic.IList<byte> ContentId {
				get {
					// Each read fetches the field anew and wraps the Java byte array in a
					// JavaArray list, taking over the local reference returned by the field read.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("contentId.[B", this).Handle, JniHandleOwnership.TransferLocalRef );
				}
				set {
					// The list is turned into a new Java byte array, which is stored in the field
					// before its local reference is deleted. The field keeps its own reference, so
					// deleting the local one does not free the array.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("contentId.[B", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='cryptoPeriodIndex']"
			[Register ("cryptoPeriodIndex")]
			public int CryptoPeriodIndex {
				get {
					return _members.InstanceFields.GetInt32Value ("cryptoPeriodIndex.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("cryptoPeriodIndex.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='keyId']"
			[Register ("keyId")]
			public global::System.Collections.Generic.IList<byte[]> KeyId {
				get {
					// The field is a Java array of byte arrays ("[[B"), so each element of the
					// list is a whole byte array.
					return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("keyId.[[B", this).Handle, JniHandleOwnership.TransferLocalRef );
				}
				set {
					// Builds a Java array of arrays from the list; as with ContentId, the local
					// reference is deleted once the field holds the array.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("keyId.[[B", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='policy']"
			[Register ("policy")]
			public string Policy {
				get {
					// Converts the Java string in the field to a .NET string and releases the
					// local reference to it.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("policy.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef );
				}
				set {
					// A new Java string is created from value and stored in the field, then its
					// local reference is deleted; the field's own reference keeps the string
					// alive.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("policy.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='provider']"
			[Register ("provider")]
			public string Provider {
				get {
					// Same field read as Policy, against the provider field.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("provider.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef );
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("provider.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/interface[@name='WidevineHeader']/class[@name='WidevineCencHeader']/field[@name='trackType']"
			[Register ("trackType")]
			public string TrackType {
				get {
					// Same field read as Policy, against the trackType field; each read makes a
					// fresh .NET string.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("trackType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef );
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("trackType.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}
	}

	/// <summary>
	/// Wraps any Java object that implements the interface when no more specific managed type is
	/// known for it. DoNotGenerateAcw means no Java-side class is made for this wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/drm/WidevineHeader", DoNotGenerateAcw=true)]
	internal class IWidevineHeaderInvoker : global::Java.Lang.Object, Com.Solralor.Android.Drm.IWidevineHeader
	{

		/// <summary>
		/// Member table for the interface type. Validate uses its class handle through
		/// java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/WidevineHeader", typeof (IWidevineHeaderInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class that
		/// implements the interface. It is created in the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the nested class, which reports its declared class, this returns the wrapped
			// object's own runtime class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a wrong handle is rejected before
		/// the base takes ownership of it.
		/// </summary>
		public IWidevineHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// call frame. It is promoted to a global reference so that it can be kept in a field,
			// and the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::Com.Solralor.Android.Drm.IWidevineHeader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The "!" only silences the nullable warning; a null result from GetObject still comes
			// through to the caller.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IWidevineHeader> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the handle against the interface class. For example, a handle to a
			// java.lang.String object fails, and the exception message names java.lang.String as
			// the type that could not be converted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type " +
						"'com.solralor.android.drm.WidevineHeader'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once. Zeroing it afterwards makes a repeated
			// Dispose skip the delete, and only then does the base release the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
