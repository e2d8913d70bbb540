/*
 * Wraps a Java value class that holds nine fields: five strings, two booleans and two ints, in
 * that order. The public constructor creates the Java object through JNI and binds this wrapper to
 * it. After that, every property, positional ComponentN accessor and Copy call asks the Java
 * object, so the managed side stores only the handle. Strings passed in become Java local
 * references that are deleted in finally blocks, and strings read back become new managed strings
 * on every read. A nested Companion type wraps a second Java class and exposes only its peer
 * plumbing.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/MarkerType", DoNotGenerateAcw=true)]
	public sealed partial class MarkerType : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java MarkerType class, shared by the constructor, all getters, the
		/// component accessors and Copy.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/MarkerType", typeof (MarkerType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/field[@name='Companion.NO_TIME']"
		[Register ("NO_TIME")]
		public const int NoTime = (int) -2147483648;

		internal static IntPtr class_ref {
			get {
				// Internal access to the JNI class handle held by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base class for member resolution.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies the Java class and managed type this wrapper stands for to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a MarkerType that Java already created, for example the
		/// result of Copy.
		/// </summary>
		internal MarkerType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/constructor[@name='MarkerType' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZII)V", "")]
		public unsafe MarkerType (string id, string name, string sportId, string iconUrl, string darkIconUrl, bool isMain, bool isEnabled, int startMinute, int endMinute)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. If a handle is already set when the body runs,
			// this wrapper is already bound to a Java object, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string argument becomes a Java local reference. All five are deleted in the
			// finally block below, so none is left behind if construction throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_sportId = global::Android.Runtime.JNIEnv.NewString (sportId);
			IntPtr native_iconUrl = global::Android.Runtime.JNIEnv.NewString (iconUrl);
			IntPtr native_darkIconUrl = global::Android.Runtime.JNIEnv.NewString (darkIconUrl);
			try {
				// Nine slots in the exact order of the JNI signature: five strings, then isMain
				// and isEnabled as Z, then startMinute and endMinute as I. Reordering the slots
				// without changing the signature would send values to the wrong Java parameters.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_id);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_sportId);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_iconUrl);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_darkIconUrl);
				__args [5] = new global::Java.Interop.JniArgumentValue (isMain);
				__args [6] = new global::Java.Interop.JniArgumentValue (isEnabled);
				__args [7] = new global::Java.Interop.JniArgumentValue (startMinute);
				__args [8] = new global::Java.Interop.JniArgumentValue (endMinute);
				// Allocates the Java object for this signature and GetType(), and returns its
				// local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZII)V", GetType (), __args);
				// The wrapper takes over that local reference. From here on, Handle is non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments. It comes after SetHandle
				// because it is given this wrapper, which must already point at the new object.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZII)V", this, __args);
			} finally {
				// The string references are released whether or not construction succeeded. Any
				// strings the Java object keeps are held through its own references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iconUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_darkIconUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getDarkIconUrl' and count(parameter)=0]"
		public unsafe string DarkIconUrl {
			[Register ("getDarkIconUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDarkIconUrl.()Ljava/lang/String;";
				// Calls the Java getter directly, without virtual dispatch, and converts the
				// returned string into a new managed string, taking over the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getEndMinute' and count(parameter)=0]"
		public unsafe int EndMinute {
			[Register ("getEndMinute", "()I", "")]
			get {
				const string __id = "getEndMinute.()I";
				// The Java int comes back as a C# int with no conversion.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getIconUrl' and count(parameter)=0]"
		public unsafe string IconUrl {
			[Register ("getIconUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIconUrl.()Ljava/lang/String;";
				// Each read makes a new JNI call and a new managed string. Nothing is cached.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// The same direct getter call and string conversion as the other string
				// properties.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='isEnabled' and count(parameter)=0]"
		public unsafe bool IsEnabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				// The Java boolean is returned as is.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='isMain' and count(parameter)=0]"
		public unsafe bool IsMain {
			[Register ("isMain", "()Z", "")]
			get {
				const string __id = "isMain.()Z";
				// The same direct boolean call, keyed on isMain.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// The string is converted anew on each read, like the other string properties.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getSportId' and count(parameter)=0]"
		public unsafe string SportId {
			[Register ("getSportId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSportId.()Ljava/lang/String;";
				// Reads sportId from the Java object through the same direct call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='getStartMinute' and count(parameter)=0]"
		public unsafe int StartMinute {
			[Register ("getStartMinute", "()I", "")]
			get {
				const string __id = "getStartMinute.()I";
				// The int getter mirrors EndMinute, keyed on getStartMinute.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// The component accessors read values by position. Their return types line up with the
			// constructor's parameters: strings for 1 to 5, booleans for 6 and 7, and ints for 8
			// and 9.
			const string __id = "component1.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Position two, so it returns a string, as the signature's return type shows.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			// Position three. It also returns a string and is converted the same way.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			// Position four, with the same string conversion as the accessors above.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			// Position five, the last of the string components.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			const string __id = "component6.()Z";
			// Position six, the first of the two booleans.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			const string __id = "component7.()Z";
			// Position seven, the second boolean.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()I", "")]
		public unsafe int Component8 ()
		{
			const string __id = "component8.()I";
			// Position eight, the first of the two ints.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()I", "")]
		public unsafe int Component9 ()
		{
			const string __id = "component9.()I";
			// Position nine, the last component, which returns an int.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZII)Lcom/fenviren/velrevia/domain/entity/event/MarkerType;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType Copy (string id, string name, string sportId, string iconUrl, string darkIconUrl, bool isMain, bool isEnabled, int startMinute, int endMinute)
		{
			// Copy takes all nine values in the constructor's order. Each of them must be supplied
			// on this side.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZII)Lcom/fenviren/velrevia/domain/entity/event/MarkerType;";
			// The same five string local references as in the constructor, released in the finally
			// block.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_sportId = global::Android.Runtime.JNIEnv.NewString (sportId);
			IntPtr native_iconUrl = global::Android.Runtime.JNIEnv.NewString (iconUrl);
			IntPtr native_darkIconUrl = global::Android.Runtime.JNIEnv.NewString (darkIconUrl);
			try {
				// The buffer layout matches the constructor: slots 0 to 4 are strings, 5 and 6 are
				// booleans, and 7 and 8 are ints.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_id);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_sportId);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_iconUrl);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_darkIconUrl);
				__args [5] = new global::Java.Interop.JniArgumentValue (isMain);
				__args [6] = new global::Java.Interop.JniArgumentValue (isEnabled);
				__args [7] = new global::Java.Interop.JniArgumentValue (startMinute);
				__args [8] = new global::Java.Interop.JniArgumentValue (endMinute);
				// This is an instance call, so the receiver is passed as this, ahead of the nine
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the MarkerType that Java returns, taking over its local reference through
				// the internal constructor path.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees all five string references whether Copy returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iconUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_darkIconUrl);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerType.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/MarkerType$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate member table for the nested Java class MarkerType$Companion, where $
			/// marks a nested class in a JNI name. It is distinct from the outer _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/MarkerType$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					// Internal access to the Companion's own JNI class handle, which is not the
					// outer class's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Companion's table, not the outer MarkerType's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies the Companion's Java class and managed type to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is the only constructor, so instances exist only as wrappers around a Java
			/// Companion object.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
