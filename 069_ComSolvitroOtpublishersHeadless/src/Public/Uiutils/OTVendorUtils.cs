/*
 * Wraps a Java class whose methods take and return org.json objects, strings and flags, and
 * forwards each constructor, field property and method through JNI to the Java instance it stands
 * for. The static _members table caches the Java class and each field and method ID, keyed by name
 * plus JNI signature, and the outer class's members all share it. Calls come in two kinds. The
 * nonvirtual A and B overloads, the static helpers and the seven field properties only marshal
 * arguments into Java and back; each virtual method also carries a cached connector delegate and
 * an n_ static, so Java can call into a managed override. The select-all listener is bridged both
 * ways: IItemListenerInvoker wraps a listener made in Java, and IItemListenerImplementor is a
 * Java-visible listener that turns onItemClick into the SelectAllButton event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public.Uiutils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']"
	[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils", DoNotGenerateAcw=true)]
	public class OTVendorUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='c']"
		[Register ("c")]
		public global::Org.Json.JSONObject C {
			// Reads Java field c through the field ID cached under the key
			// "c.Lorg/json/JSONObject;", which is the name and then the JNI type. GetObjectValue
			// yields a local reference, and TransferLocalRef makes GetObject take it over and
			// release it, so repeated reads do not pile up local references. A wrapper already
			// registered for the same Java object is returned instead of a new one.
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("c.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			// Writes field c by making a local reference for value, passing it to SetValue and
			// deleting it in finally. Afterwards the Java field holds its own reference, so
			// dropping the local one does not lose the object, and the finally still runs if
			// SetValue throws.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='d']"
		[Register ("d")]
		public global::Org.Json.JSONObject D {
			// Field d follows the same read pattern as C. If the Java field were renamed or
			// retyped, the key string here would have to change with it, because the lookup
			// happens only at run time and a mismatch shows up as a Java error on first access,
			// not as a build error.
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("d.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			// Writing replaces the object that field d refers to; wrappers obtained earlier from
			// the getter still point at the old Java object.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='e']"
		[Register ("e")]
		public global::Org.Json.JSONObject E {
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("e.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("e.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='f']"
		[Register ("f")]
		public global::Org.Json.JSONObject F {
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("f.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("f.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='g']"
		[Register ("g")]
		public global::Org.Json.JSONObject G {
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("g.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("g.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='h']"
		[Register ("h")]
		public global::Org.Json.JSONObject H {
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("h.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("h.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='i']"
		[Register ("i")]
		public global::Org.Json.JSONObject I {
			get {
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue ("i.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("i.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class, taken from the shared _members table. The table owns it, so
		/// callers must not delete it, and it is the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so inherited helpers resolve
		/// IDs against the Java class registered for OTVendorUtils rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Reserved for internal use")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper stands for; an instance whose own type differs from these belongs to a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Reserved for internal use")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Reserved for internal use")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per process from the Java class name and the managed type. Each field and
		/// method ID below is looked up through it on first use and then cached, keyed by the
		/// name.signature string passed to each call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils", typeof (OTVendorUtils));

		/// <summary>
		/// Weak handle to the IItemListenerImplementor behind the SelectAllButton event. Because it
		/// is weak, it does not keep that listener alive by itself; the event accessors use it to
		/// reuse one Java listener for all C# handlers.
		/// </summary>
		global::System.WeakReference? weak_implementor_SetSelectAllButtonListener;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='CONSENT_TYPE']"
		[Register ("CONSENT_TYPE")]
		public const string ConsentType = (string) "consent";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/field[@name='LEGITIMATE_CONSENT_TYPE']"
		[Register ("LEGITIMATE_CONSENT_TYPE")]
		public const string LegitimateConsentType = (string) "legIntStatus";
		/// <summary>
		/// Wraps an existing Java object without creating a new one. The runtime uses it when a
		/// Java reference of this class crosses into C#, and transfer says whether the new wrapper
		/// takes over the reference it is given or leaves it to the caller.
		/// </summary>
		protected OTVendorUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the Java constructor that takes three JSONObjects; a
		/// null argument is passed as a zero handle, which Java receives as null.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "")]
		public unsafe OTVendorUtils (global::Org.Json.JSONObject? vendorList, global::Org.Json.JSONObject? activeGoogleVendors, global::Org.Json.JSONObject? generalVendors)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, as when Java
			// constructed it first and the runtime is activating the managed side. The constructor
			// stops here so that no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: three org.json.JSONObject parameters, then V
			// for the void return that constructors carry.
			const string __id = "(Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;)V";
			try {
				// Stack buffer sized to the three arguments. It lives until the method returns,
				// which is long enough because the JNI call completes before then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((vendorList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendorList).Handle);
				__args [1] = new JniArgumentValue ((activeGoogleVendors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activeGoogleVendors).Handle);
				__args [2] = new JniArgumentValue ((generalVendors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) generalVendors).Handle);
				// Given the runtime type, StartCreateInstance either constructs the Java class
				// directly or, for a managed subclass, allocates an instance of that subclass's
				// own Java class, so its overrides are visible from Java.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs, so a Java constructor that
				// calls back into an overridden method finds this managed object already
				// registered. TransferLocalRef lets the wrapper take over the local reference and
				// release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call is done. Without this,
				// the garbage collector could finalize them mid-call and release the Java
				// references whose raw handles sit in the buffer.
				global::System.GC.KeepAlive (vendorList);
				global::System.GC.KeepAlive (activeGoogleVendors);
				global::System.GC.KeepAlive (generalVendors);
			}
		}

		/// <summary>
		/// Calls Java method a with signature
		/// (ZLjava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONArray;)V: Z is the bool p0, then
		/// p1 as a Java String, then p2 and p3 as object handles, and V for void. The empty
		/// connector means no Java-side call to a can reach a managed override, and this method is
		/// not virtual in C# either.
		/// </summary>
		[Android.Runtime.Register ("a", "(ZLjava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONArray;)V", "")]
		public unsafe void A (bool p0, string? p1, global::Org.Json.JSONObject? p2, global::Org.Json.JSONArray? p3)
		{
			// p1 becomes a new Java String local reference before the call; the finally below
			// deletes it whether or not the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// A nonvirtual invocation always runs OTVendorUtils's own a, even when the Java
				// object belongs to a subclass that overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("a.(ZLjava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONArray;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Overload of a that takes one string and returns a JSONObject. The returned local
		/// reference goes to GetObject with TransferLocalRef, so the caller gets a managed wrapper
		/// and no local reference remains.
		/// </summary>
		[Android.Runtime.Register ("a", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject A (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Ljava/lang/String;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes two strings and a bool and returns a Java boolean. The jboolean result comes back
		/// directly as a C# bool, so only the two string local references need releasing.
		/// </summary>
		[Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "")]
		public unsafe bool A (string? p0, string? p1, bool p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("a.(Ljava/lang/String;Ljava/lang/String;Z)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes three strings and a bool. Each string gets its own local reference, all created
		/// before the try, and each is deleted in finally.
		/// </summary>
		[Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe void A (string? p0, string? p1, string? p2, bool p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("a.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static overload of a. It calls through StaticMethods, so no instance is involved and the
		/// Java class from _members is the target. The JSONObject is not converted, only its handle
		/// is passed, so it needs GC.KeepAlive rather than a DeleteLocalRef.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void A (global::Org.Json.JSONObject? p0, string? p1, string? p2, bool p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod ("a.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Z)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static a with a JSONObject, three strings and a second JSONObject. The key string must
		/// list the parameters in exactly this order, since JNI resolves the method by its full
		/// signature.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static unsafe void A (global::Org.Json.JSONObject? p0, string? p1, string? p2, string? p3, global::Org.Json.JSONObject? p4)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.StaticMethods.InvokeVoidMethod ("a.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Same as the previous static a plus a trailing JSONArray. The two overloads differ only
		/// in that last parameter, which is why each key string carries the full JNI signature and
		/// not the bare name.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONArray;)V", "")]
		public static unsafe void A (global::Org.Json.JSONObject? p0, string? p1, string? p2, string? p3, global::Org.Json.JSONObject? p4, global::Org.Json.JSONArray? p5)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				_members.StaticMethods.InvokeVoidMethod ("a.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONArray;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Static a that returns a Java boolean from a JSONObject, a JSONArray and an int. The int
		/// is a primitive passed by value, and with no strings there are no local references to
		/// free, so the finally only keeps the two wrappers alive.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lorg/json/JSONObject;Lorg/json/JSONArray;I)Z", "")]
		public static unsafe bool A (global::Org.Json.JSONObject? p0, global::Org.Json.JSONArray? p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				return _members.StaticMethods.InvokeBooleanMethod ("a.(Lorg/json/JSONObject;Lorg/json/JSONArray;I)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static a over two JSONObjects and two strings. The JSONObjects go by handle and the
		/// strings by new local references, which matches the two kinds of cleanup in the finally.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lorg/json/JSONObject;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void A (global::Org.Json.JSONObject? p0, global::Org.Json.JSONObject? p1, string? p2, string? p3)
		{
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod ("a.(Lorg/json/JSONObject;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Calls Java method b nonvirtually with one string and wraps the JSONObject it returns.
		/// The marshaling matches the single-string overload of A; only the Java method name
		/// differs.
		/// </summary>
		[Android.Runtime.Register ("b", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject B (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("b.(Ljava/lang/String;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of clearValues. It is created on first request and
		/// then kept in this static field, so the garbage collector cannot collect it while Java
		/// holds a native pointer to it.
		/// </summary>
		static Delegate cb_clearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetClearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ClearValues so that a managed exception is
			// raised in Java instead of crossing the JNI boundary. _JniMarshal_PPLLL_V spells out
			// the native shape: two pointers (JNIEnv and this), three object references and a void
			// return.
			if (cb_clearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
				cb_clearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ClearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_);
			return cb_clearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point Java uses when clearValues is invoked on a managed subclass. Each raw handle
		/// becomes a managed wrapper with DoNotTransfer, because the references belong to the JNI
		/// call frame, and the call then dispatches virtually so the override runs.
		/// </summary>
		static void n_ClearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorListData, IntPtr native_googleVendorListData, IntPtr native_generalVendorData)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? vendorListData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_vendorListData, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? googleVendorListData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_googleVendorListData, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? generalVendorData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_generalVendorData, JniHandleOwnership.DoNotTransfer);
			__this.ClearValues (vendorListData, googleVendorListData, generalVendorData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='clearValues' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("clearValues", "(Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetClearValues_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void ClearValues (global::Org.Json.JSONObject? vendorListData, global::Org.Json.JSONObject? googleVendorListData, global::Org.Json.JSONObject? generalVendorData)
		{
			const string __id = "clearValues.(Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((vendorListData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendorListData).Handle);
				__args [1] = new JniArgumentValue ((googleVendorListData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleVendorListData).Handle);
				__args [2] = new JniArgumentValue ((generalVendorData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) generalVendorData).Handle);
				// InvokeVirtual makes a virtual JNI call when this object is a plain OTVendorUtils
				// and a nonvirtual call otherwise. That way a managed override that calls
				// base.ClearValues reaches the Java implementation instead of looping back into
				// itself through its own Java class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (vendorListData);
				global::System.GC.KeepAlive (googleVendorListData);
				global::System.GC.KeepAlive (generalVendorData);
			}
		}

		static Delegate cb_getVendorListWithUserSelection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVendorListWithUserSelection_Ljava_lang_String_Handler ()
		{
			if (cb_getVendorListWithUserSelection_Ljava_lang_String_ == null)
				cb_getVendorListWithUserSelection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVendorListWithUserSelection_Ljava_lang_String_);
			return cb_getVendorListWithUserSelection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getVendorListWithUserSelection. The vendorMode string is read out
		/// with DoNotTransfer and the managed override computes the result. ToLocalJniHandle then
		/// hands Java a new local reference, which JNI releases when this native call returns.
		/// </summary>
		static IntPtr n_GetVendorListWithUserSelection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorListWithUserSelection (vendorMode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='getVendorListWithUserSelection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVendorListWithUserSelection", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetVendorListWithUserSelection_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorListWithUserSelection ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode)
		{
			// vendorMode is declared non-null. The StringDef attribute names the Java constant
			// group it should come from, but its Fields list is empty, so it lists no allowed
			// values.
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorMode);
				// The Java result arrives as a local reference that TransferLocalRef hands to the
				// new wrapper; InvokeVirtual picks virtual or nonvirtual dispatch as in
				// ClearValues.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVendorListWithUserSelection.(Ljava/lang/String;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

		static Delegate cb_getVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_Handler ()
		{
			if (cb_getVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_ == null)
				cb_getVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_);
			return cb_getVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Same bridge as n_GetVendorListWithUserSelection, but it reaches the WithoutFallback
		/// override. The two differ only in which Java method and which managed virtual they are
		/// tied to.
		/// </summary>
		static IntPtr n_GetVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorListWithUserSelectionWithoutFallback (vendorMode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='getVendorListWithUserSelectionWithoutFallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVendorListWithUserSelectionWithoutFallback", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetVendorListWithUserSelectionWithoutFallback_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorListWithUserSelectionWithoutFallback ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorMode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVendorListWithUserSelectionWithoutFallback.(Ljava/lang/String;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

		static Delegate cb_getVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_L means two pointers, two object references (the Map and the
		/// JSONObject), and an object reference returned.
		/// </summary>
		static Delegate GetGetVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_ == null)
				cb_getVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_);
			return cb_getVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeMap, IntPtr native_vendorsListObject)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.util.Map as a JavaDictionary<string, string> for the
			// override, without taking over its reference.
			global::System.Collections.Generic.IDictionary<string, string>? purposeMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_purposeMap, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? vendorsListObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_vendorsListObject, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorsByPurpose (purposeMap, vendorsListObject));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='getVendorsByPurpose' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("getVendorsByPurpose", "(Ljava/util/Map;Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetGetVendorsByPurpose_Ljava_util_Map_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorsByPurpose (global::System.Collections.Generic.IDictionary<string, string>? purposeMap, global::Org.Json.JSONObject? vendorsListObject)
		{
			// Converts purposeMap to a Java Map local reference for the call. Unlike the
			// JSONObject argument, it is deleted in finally, because this conversion creates a
			// reference of its own.
			IntPtr native_purposeMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (purposeMap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_purposeMap);
				__args [1] = new JniArgumentValue ((vendorsListObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendorsListObject).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVendorsByPurpose.(Ljava/util/Map;Lorg/json/JSONObject;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_purposeMap);
				global::System.GC.KeepAlive (purposeMap);
				global::System.GC.KeepAlive (vendorsListObject);
			}
		}

		static Delegate cb_getVendorsListObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVendorsListObject_Ljava_lang_String_Handler ()
		{
			if (cb_getVendorsListObject_Ljava_lang_String_ == null)
				cb_getVendorsListObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVendorsListObject_Ljava_lang_String_);
			return cb_getVendorsListObject_Ljava_lang_String_;
		}

		static IntPtr n_GetVendorsListObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorsListObject (vendorMode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='getVendorsListObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVendorsListObject", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetVendorsListObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorsListObject ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorMode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVendorsListObject.(Ljava/lang/String;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

		/// <summary>
		/// Static overload that shares the Java name getVendorsListObject but has a (JSONObject,
		/// String) signature. Being static, it has no connector and calls through StaticMethods,
		/// and JNI tells the two overloads apart by signature alone.
		/// </summary>
		[Android.Runtime.Register ("getVendorsListObject", "(Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetVendorsListObject (global::Org.Json.JSONObject? activeVendorsListWithUserState, string? vendorId)
		{
			IntPtr native_vendorId = JNIEnv.NewString (vendorId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activeVendorsListWithUserState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activeVendorsListWithUserState).Handle);
				__args [1] = new JniArgumentValue (native_vendorId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getVendorsListObject.(Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorId);
				global::System.GC.KeepAlive (activeVendorsListWithUserState);
			}
		}

		static Delegate cb_isAllVendorEnabled_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_Z ends in Z because isAllVendorEnabled returns a Java boolean.
		/// </summary>
		static Delegate GetIsAllVendorEnabled_Lorg_json_JSONObject_Handler ()
		{
			if (cb_isAllVendorEnabled_Lorg_json_JSONObject_ == null)
				cb_isAllVendorEnabled_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAllVendorEnabled_Lorg_json_JSONObject_);
			return cb_isAllVendorEnabled_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// The bool result is returned as it is; the native layer passes it to the Java caller as a
		/// jboolean, so no handle conversion is needed on the way out.
		/// </summary>
		static bool n_IsAllVendorEnabled_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorsListObject)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? vendorsListObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_vendorsListObject, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllVendorEnabled (vendorsListObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='isAllVendorEnabled' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("isAllVendorEnabled", "(Lorg/json/JSONObject;)Z", "GetIsAllVendorEnabled_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool IsAllVendorEnabled (global::Org.Json.JSONObject? vendorsListObject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((vendorsListObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendorsListObject).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAllVendorEnabled.(Lorg/json/JSONObject;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (vendorsListObject);
			}
		}

		static Delegate cb_refreshList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRefreshList_Ljava_lang_String_Handler ()
		{
			if (cb_refreshList_Ljava_lang_String_ == null)
				cb_refreshList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RefreshList_Ljava_lang_String_);
			return cb_refreshList_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges refreshList from Java to a managed override. It returns void, so there is
		/// nothing to hand back, and an exception from the override reaches Java through the
		/// delegate wrapper.
		/// </summary>
		static void n_RefreshList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			__this.RefreshList (vendorMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='refreshList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("refreshList", "(Ljava/lang/String;)V", "GetRefreshList_Ljava_lang_String_Handler")]
		public virtual unsafe void RefreshList ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshList.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

		static Delegate cb_saveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSaveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler ()
		{
			if (cb_saveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
				cb_saveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SaveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_);
			return cb_saveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		}

		static void n_SaveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otSharedPreference, IntPtr native_iabVendorListUI, IntPtr native_googleVendorListUI)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// SharedPreferences arrives as an interface, so GetObject returns whatever managed
			// peer implements it, or an invoker wrapper when the object came from Java.
			global::Android.Content.ISharedPreferences? otSharedPreference = global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (native_otSharedPreference, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? iabVendorListUI = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_iabVendorListUI, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? googleVendorListUI = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_googleVendorListUI, JniHandleOwnership.DoNotTransfer);
			__this.SaveVendorConsentStatus (otSharedPreference, iabVendorListUI, googleVendorListUI);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='saveVendorConsentStatus' and count(parameter)=3 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("saveVendorConsentStatus", "(Landroid/content/SharedPreferences;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetSaveVendorConsentStatus_Landroid_content_SharedPreferences_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SaveVendorConsentStatus (global::Android.Content.ISharedPreferences? otSharedPreference, global::Org.Json.JSONObject? iabVendorListUI, global::Org.Json.JSONObject? googleVendorListUI)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The cast to Java.Lang.Object is how the handle is read, so otSharedPreference
				// must be a Java-backed object; an ISharedPreferences implemented by a plain C#
				// class throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((otSharedPreference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otSharedPreference).Handle);
				__args [1] = new JniArgumentValue ((iabVendorListUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iabVendorListUI).Handle);
				__args [2] = new JniArgumentValue ((googleVendorListUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleVendorListUI).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveVendorConsentStatus.(Landroid/content/SharedPreferences;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (otSharedPreference);
				global::System.GC.KeepAlive (iabVendorListUI);
				global::System.GC.KeepAlive (googleVendorListUI);
			}
		}

		static Delegate cb_setFilteredList_Ljava_lang_String_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetSetFilteredList_Ljava_lang_String_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_setFilteredList_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
				cb_setFilteredList_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_SetFilteredList_Ljava_lang_String_Lorg_json_JSONObject_Z);
			return cb_setFilteredList_Ljava_lang_String_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// isAllowAllRequired comes in as a bool directly, since JNI booleans need no handle
		/// conversion; only vendorMode and filteredVendors are unwrapped.
		/// </summary>
		static void n_SetFilteredList_Ljava_lang_String_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_filteredVendors, bool isAllowAllRequired)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? filteredVendors = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_filteredVendors, JniHandleOwnership.DoNotTransfer);
			__this.SetFilteredList (vendorMode, filteredVendors, isAllowAllRequired);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='setFilteredList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='boolean']]"
		[Register ("setFilteredList", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetSetFilteredList_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void SetFilteredList (string vendorMode, global::Org.Json.JSONObject? filteredVendors, bool isAllowAllRequired)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vendorMode);
				__args [1] = new JniArgumentValue ((filteredVendors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filteredVendors).Handle);
				__args [2] = new JniArgumentValue (isAllowAllRequired);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFilteredList.(Ljava/lang/String;Lorg/json/JSONObject;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
				global::System.GC.KeepAlive (filteredVendors);
			}
		}

		static Delegate cb_setSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_;
#pragma warning disable 0169
		static Delegate GetSetSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_Handler ()
		{
			if (cb_setSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_ == null)
				cb_setSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_);
			return cb_setSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_;
		}

		static void n_SetSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener arrives through its interface type. If Java passed an object that no
			// managed code created, GetObject wraps it in IItemListenerInvoker, the type named in
			// the interface's Register attribute.
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectAllButtonListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='setSelectAllButtonListener' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.uiutils.OTVendorUtils.ItemListener']]"
		[Register ("setSelectAllButtonListener", "(Lcom/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils$ItemListener;)V", "GetSetSelectAllButtonListener_Lcom_solvitro_otpublishers_headless_Public_uiutils_OTVendorUtils_ItemListener_Handler")]
		public virtual unsafe void SetSelectAllButtonListener (global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the SharedPreferences argument, listener must derive from
				// Java.Lang.Object for its handle to be read; IItemListenerImplementor and
				// IItemListenerInvoker both do.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectAllButtonListener.(Lcom/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils$ItemListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate cb_setVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetSetVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_setVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
				cb_setVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_SetVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_Z);
			return cb_setVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// updateSelectAllButton passes through unchanged. The handler shape PPLLZ_V means two
		/// pointers, two object references, one boolean and a void return.
		/// </summary>
		static void n_SetVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_vendorsListObject, bool updateSelectAllButton)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? vendorsListObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_vendorsListObject, JniHandleOwnership.DoNotTransfer);
			__this.SetVendorsListObject (vendorMode, vendorsListObject, updateSelectAllButton);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='setVendorsListObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='boolean']]"
		[Register ("setVendorsListObject", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetSetVendorsListObject_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void SetVendorsListObject ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode, global::Org.Json.JSONObject? vendorsListObject, bool updateSelectAllButton)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vendorMode);
				__args [1] = new JniArgumentValue ((vendorsListObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendorsListObject).Handle);
				__args [2] = new JniArgumentValue (updateSelectAllButton);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVendorsListObject.(Ljava/lang/String;Lorg/json/JSONObject;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
				global::System.GC.KeepAlive (vendorsListObject);
			}
		}

		static Delegate cb_updateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetUpdateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler ()
		{
			// _JniMarshal_PPZLLL_V follows the Java parameter order of updateAllVendorState: after
			// the two pointers come Z for status, then L for consentType and for each of the two
			// JSONObjects, then V for void.
			if (cb_updateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
				cb_updateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLL_V) n_UpdateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_);
			return cb_updateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// status is the first parameter here, unlike most methods in this class. The argument
		/// order in this handler, in the managed call and in the JNI signature must all stay
		/// aligned with Java's (boolean, String, JSONObject, JSONObject).
		/// </summary>
		static void n_UpdateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, bool status, IntPtr native_consentType, IntPtr native_commonActiveVendorsListObjectWithUserState, IntPtr native_selectedVendorsListObject)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consentType = global::Android.Runtime.JNIEnv.GetString (native_consentType, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? commonActiveVendorsListObjectWithUserState = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_commonActiveVendorsListObjectWithUserState, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? selectedVendorsListObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_selectedVendorsListObject, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllVendorState (status, consentType, commonActiveVendorsListObjectWithUserState, selectedVendorsListObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='updateAllVendorState' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='org.json.JSONObject']]"
		[Register ("updateAllVendorState", "(ZLjava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetUpdateAllVendorState_ZLjava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdateAllVendorState (bool status, string? consentType, global::Org.Json.JSONObject? commonActiveVendorsListObjectWithUserState, global::Org.Json.JSONObject? selectedVendorsListObject)
		{
			IntPtr native_consentType = JNIEnv.NewString (consentType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (status);
				__args [1] = new JniArgumentValue (native_consentType);
				__args [2] = new JniArgumentValue ((commonActiveVendorsListObjectWithUserState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commonActiveVendorsListObjectWithUserState).Handle);
				__args [3] = new JniArgumentValue ((selectedVendorsListObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedVendorsListObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAllVendorState.(ZLjava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_consentType);
				global::System.GC.KeepAlive (commonActiveVendorsListObjectWithUserState);
				global::System.GC.KeepAlive (selectedVendorsListObject);
			}
		}

		static Delegate cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetUpdateAllVendorsConsentLocal_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z == null)
				cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_UpdateAllVendorsConsentLocal_Ljava_lang_String_Z);
			return cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Bridges updateAllVendorsConsentLocal. Only vendorMode needs unwrapping; status already
		/// arrives as a bool.
		/// </summary>
		static void n_UpdateAllVendorsConsentLocal_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, bool status)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllVendorsConsentLocal (vendorMode, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='updateAllVendorsConsentLocal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("updateAllVendorsConsentLocal", "(Ljava/lang/String;Z)V", "GetUpdateAllVendorsConsentLocal_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UpdateAllVendorsConsentLocal ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode, bool status)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_vendorMode);
				__args [1] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAllVendorsConsentLocal.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

		static Delegate cb_updateSelectAllButtonStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateSelectAllButtonStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateSelectAllButtonStatus_Ljava_lang_String_ == null)
				cb_updateSelectAllButtonStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateSelectAllButtonStatus_Ljava_lang_String_);
			return cb_updateSelectAllButtonStatus_Ljava_lang_String_;
		}

		static void n_UpdateSelectAllButtonStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSelectAllButtonStatus (vendorMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='updateSelectAllButtonStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateSelectAllButtonStatus", "(Ljava/lang/String;)V", "GetUpdateSelectAllButtonStatus_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateSelectAllButtonStatus ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode)
		{
			// One string argument means one local reference, released in finally even if the Java
			// method throws.
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSelectAllButtonStatus.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

		static Delegate cb_updateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetUpdateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_updateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_UpdateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_updateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// updateVendorConsentStatus and updateVendorLegitInterest below share the (String, String,
		/// boolean) shape and the same marshal delegate type. Only the Java method name and the
		/// managed virtual differ, so the two must not be swapped when editing.
		/// </summary>
		static void n_UpdateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_id, bool status)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVendorConsentStatus (vendorMode, id, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='updateVendorConsentStatus' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("updateVendorConsentStatus", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateVendorConsentStatus_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UpdateVendorConsentStatus ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode, string? id, bool status)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vendorMode);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue (status);
				// Two string local references, for vendorMode and id, are made before the try, and
				// both are deleted in finally.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVendorConsentStatus.(Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetUpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_UpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static void n_UpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_id, bool status)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? vendorMode = global::Android.Runtime.JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVendorLegitInterest (vendorMode, id, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='updateVendorLegitInterest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("updateVendorLegitInterest", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UpdateVendorLegitInterest ([global::Android.Runtime.StringDef (Type="OT_VENDOR_LIST_FORMAT", Fields = new string [] {  })] string vendorMode, string? id, bool status)
		{
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vendorMode);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVendorLegitInterest.(Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_updateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetUpdateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_ == null)
				cb_updateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_UpdateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_);
			return cb_updateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Bridges updateVendorsConsent. As with updateAllVendorState, the bool comes first, before
		/// consentType and the JSONObject.
		/// </summary>
		static void n_UpdateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, bool status, IntPtr native_consentType, IntPtr native_activeVendorsIdObject)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consentType = global::Android.Runtime.JNIEnv.GetString (native_consentType, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? activeVendorsIdObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_activeVendorsIdObject, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVendorsConsent (status, consentType, activeVendorsIdObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/method[@name='updateVendorsConsent' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("updateVendorsConsent", "(ZLjava/lang/String;Lorg/json/JSONObject;)V", "GetUpdateVendorsConsent_ZLjava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdateVendorsConsent (bool status, string? consentType, global::Org.Json.JSONObject? activeVendorsIdObject)
		{
			IntPtr native_consentType = JNIEnv.NewString (consentType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (status);
				__args [1] = new JniArgumentValue (native_consentType);
				__args [2] = new JniArgumentValue ((activeVendorsIdObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activeVendorsIdObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVendorsConsent.(ZLjava/lang/String;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_consentType);
				global::System.GC.KeepAlive (activeVendorsIdObject);
			}
		}

		/// <summary>
		/// One Java listener serves every C# handler. Adding the first handler creates an
		/// IItemListenerImplementor and installs it with SetSelectAllButtonListener, later handlers
		/// join its Handler delegate, and removing the last one clears the Java listener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.ItemEventArgs> SelectAllButton {
			// EventHelper looks in weak_implementor_SetSelectAllButtonListener for a live
			// implementor. If none is alive, it calls __CreateIItemListenerImplementor and passes
			// the result to SetSelectAllButtonListener before adding value to its Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener, global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListenerImplementor>(
						ref weak_implementor_SetSelectAllButtonListener,
						__CreateIItemListenerImplementor,
						SetSelectAllButtonListener,
						__h => __h.Handler += value);
			}
			// After value is removed, __IsEmpty reports whether the Handler delegate is now null.
			// Only then is SetSelectAllButtonListener(null) called, so Java stops calling into an
			// implementor that has no handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener, global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListenerImplementor>(
						ref weak_implementor_SetSelectAllButtonListener,
						global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListenerImplementor.__IsEmpty,
						__v => SetSelectAllButtonListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The implementor is built with this OTVendorUtils as its sender, so each SelectAllButton
		/// handler receives the instance it subscribed on.
		/// </summary>
		global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListenerImplementor __CreateIItemListenerImplementor ()
		{
			return new global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements ItemListener but was not created from C#, so C# code
		/// can call onItemClick on it; the Register attribute on IItemListener names this type for
		/// that purpose.
		/// </summary>
		[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils$ItemListener", DoNotGenerateAcw=true)]
		internal class IItemListenerInvoker : global::Java.Lang.Object, global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener {

			/// <summary>
			/// Member table for the ItemListener interface itself, separate from the outer class's
			/// table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils$ItemListener", typeof (IItemListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, set in the constructor
			/// and freed in Dispose. Method IDs are looked up on it rather than on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's class handle, used by Validate to check that a handle implements
			/// ItemListener.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Reserved for internal use")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Reserved for internal use")]
			protected override IntPtr ThresholdClass {
				// Reports the object's runtime class rather than the interface; this is the value
				// the instance constructor stores.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Reserved for internal use")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Hides Java.Lang.Object.GetObject so that callers get the result typed as
			/// IItemListener; an existing managed peer for the handle is reused.
			/// </summary>
			public static new global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any wrapper exists. A handle that does
			/// not implement ItemListener fails with an InvalidCastException naming both types,
			/// instead of producing an invoker for the wrong object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solvitro.otpublishers.headless.Public.uiutils.OTVendorUtils.ItemListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference first and zeroes the field, so a second Dispose
			/// finds it zero and deletes nothing; base.Dispose then releases the object reference
			/// itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass yields a local reference that is valid only for the current JNI
			/// frame. It is promoted to a global reference because the invoker may be used in later
			/// calls, and the local one is deleted at once.
			/// </summary>
			public IItemListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector state for onItemClick on a managed implementation. The delegate is created
			/// on first request and cached statically, so Java keeps a valid native pointer.
			/// </summary>
			static Delegate cb_onItemClick_Ljava_lang_String_Z;
#pragma warning disable 0169
			static Delegate GetOnItemClick_Ljava_lang_String_ZHandler ()
			{
				if (cb_onItemClick_Ljava_lang_String_Z == null)
					cb_onItemClick_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnItemClick_Ljava_lang_String_Z);
				return cb_onItemClick_Ljava_lang_String_Z;
			}

			/// <summary>
			/// Called from Java when onItemClick runs on a managed IItemListener. The string is
			/// unwrapped with DoNotTransfer and the call goes to whichever C# class implements the
			/// interface, such as IItemListenerImplementor.
			/// </summary>
			static void n_OnItemClick_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils.IItemListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnItemClick (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on the first call. It is looked up on the object's own
			/// class, so invokers over objects of different classes keep separate IDs.
			/// </summary>
			IntPtr id_onItemClick_Ljava_lang_String_Z;
			public unsafe void OnItemClick (string p0, bool p1)
			{
				if (id_onItemClick_Ljava_lang_String_Z == IntPtr.Zero)
					id_onItemClick_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Ljava/lang/String;Z)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Uses a JValue buffer and a direct CallVoidMethod on the handle, a virtual JNI
				// call that reaches the Java object's own onItemClick.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemClick_Ljava_lang_String_Z, __args);
				// Releases the Java String made for p0 once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.uiutils']/class[@name='OTVendorUtils']/interface[@name='OTVendorUtils.ItemListener']"
		[Register ("com/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils$ItemListener", "", "Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils/IItemListenerInvoker")]
		public interface IItemListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector string names the handler, the invoker type and the assembly
			/// SolviTro.Bindings. Renaming any of them breaks registration at run time, not at
			/// compile time.
			/// </summary>
			[Register ("onItemClick", "(Ljava/lang/String;Z)V", "GetOnItemClick_Ljava_lang_String_ZHandler:Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils/IItemListenerInvoker, SolviTro.Bindings")]
			void OnItemClick (string p0, bool p1);

		}
		/// <summary>
		/// Carries the two onItemClick arguments unchanged to SelectAllButton handlers as P0 and
		/// P1; the fields are set once in the constructor and exposed read-only.
		/// </summary>
		public class ItemEventArgs : global::System.EventArgs
		{
			public ItemEventArgs (string p0, bool p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			bool p1;
			public bool P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java-visible listener that C# creates. Java calls its onItemClick, the runtime forwards
		/// that to OnItemClick below, and OnItemClick raises Handler with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils_ItemListenerImplementor")]
		internal sealed class IItemListenerImplementor : global::Java.Lang.Object, IItemListener {
			object sender;

			/// <summary>
			/// Creates the Java side of the listener through the no-argument constructor signature
			/// "()V", bound to this object's runtime type, which the Register attribute ties to the
			/// mono/ Java class name.
			/// </summary>
			public unsafe IItemListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				// sender is stored after the Java object exists; OnItemClick passes it to every
				// handler as the event source.
				this.sender = sender;
			}

#pragma warning disable 0649
			public global::System.EventHandler<ItemEventArgs> Handler;
#pragma warning restore 0649

			public void OnItemClick (string p0, bool p1)
			{
				// Copies Handler into a local first, so a handler removed on another thread
				// between the null check and the call cannot turn the call into a
				// NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ItemEventArgs (p0, p1));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when the Java listener can be cleared:
			/// it returns true once the last handler has been removed and Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IItemListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
