/*
 * Binds a Java class of static get, save, set and reset methods, each taking an Android Context,
 * plus four string key constants. Every wrapper follows one pattern: convert string arguments to
 * Java local references, fill a stack-allocated JNI argument block with the Context handle (zero
 * for null), and call the Java method through _members by name plus JNI signature. It then
 * converts the result, and in finally deletes the local strings and keeps the Context and any enum
 * peer alive. Java strings come back as managed strings, and object results are wrapped as managed
 * peers that take over the returned local reference. No managed state is held, so this code sets
 * no call order.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/preferences/PreferencesHelper", DoNotGenerateAcw=true)]
	public sealed partial class PreferencesHelper : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/field[@name='KEY_ACCOUNT_ID']"
		[Register ("KEY_ACCOUNT_ID")]
		public const string KeyAccountId = (string) "accountId";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/field[@name='KEY_ACCOUNT_NUMBER']"
		[Register ("KEY_ACCOUNT_NUMBER")]
		public const string KeyAccountNumber = (string) "accountNumber";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/field[@name='KEY_SUBSCRIBER_ID']"
		[Register ("KEY_SUBSCRIBER_ID")]
		public const string KeySubscriberId = (string) "subscriberId";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/field[@name='KEY_USER_PROFILE']"
		[Register ("KEY_USER_PROFILE")]
		public const string KeyUserProfile = (string) "userProfile";
		/// <summary>
		/// Java class handle from _members; new hides the base member so the class reports its own
		/// Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base class's member lookups through this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class to the base binding, from the same _members table as
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with the Java class, taken from _members, which was built with
		/// typeof(PreferencesHelper).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		internal PreferencesHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='areTermsAndConditionsAccepted' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("areTermsAndConditionsAccepted", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool AreTermsAndConditionsAccepted (global::Android.Content.Context? context)
		{
			try {
				// A single slot holds the Context; no strings are created, so the finally only
				// needs KeepAlive.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java boolean is returned unchanged; a null Context is still sent, as a zero
				// handle, and how it is treated is decided by the Java method.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("areTermsAndConditionsAccepted.(Landroid/content/Context;)Z", __args);
				return __result;
			} finally {
				// Keeps context reachable until the Java call returns, so its handle stays valid
				// for the whole call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='didAskLocationPermissionBefore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("didAskLocationPermissionBefore", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool DidAskLocationPermissionBefore (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same shape as AreTermsAndConditionsAccepted; only the Java method key differs.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("didAskLocationPermissionBefore.(Landroid/content/Context;)Z", __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getAccountId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAccountId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetAccountId (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The result is a Java string local reference, returned as a JniObjectReference
				// whose handle is converted on the next line.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAccountId.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString copy the characters into a managed string and
				// then delete the local reference; a Java null gives a zero handle and a null
				// result, hence the string? return type.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getAccountNumber' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAccountNumber", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetAccountNumber (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same steps as GetAccountId with a different Java method key.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAccountNumber.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getBooleanValue' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBooleanValue", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool GetBooleanValue (global::Android.Content.Context? context, string key)
		{
			// The key becomes a Java string before the try so the finally can delete it whether
			// the call returns or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_key);
				// For example, GetBooleanValue(ctx, "flag") sends the Context handle and a new
				// Java string "flag", returns the Java boolean, and then deletes that string.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("getBooleanValue.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
				return __result;
			} finally {
				// Deleting the key here keeps local references from piling up when these helpers
				// are called many times on one thread, since JNI local references per thread are
				// limited.
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getIntegerValue' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getIntegerValue", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int GetIntegerValue (global::Android.Content.Context? context, string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_key);
				// The Java int arrives as an Int32 with no conversion, so its full range passes
				// through unchanged.
				int __result = _members.StaticMethods.InvokeInt32Method ("getIntegerValue.(Landroid/content/Context;Ljava/lang/String;)I", __args);
				return __result;
			} finally {
				// Same key release as in GetBooleanValue.
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getMobileDataUsagePreference' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getMobileDataUsagePreference", "(Landroid/content/Context;)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage? GetMobileDataUsagePreference (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The result is a Java object of the MobileDataUsage binding class, still held as
				// a raw local reference.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getMobileDataUsagePreference.(Landroid/content/Context;)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", __args);
				// GetObject returns a MobileDataUsage peer for the handle and takes over the local
				// reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getPreferences' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPreferences", "(Landroid/content/Context;)Landroid/content/SharedPreferences;", "")]
		public static unsafe global::Android.Content.ISharedPreferences? GetPreferences (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java result is typed as android.content.SharedPreferences, the Java
				// interface behind ISharedPreferences.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getPreferences.(Landroid/content/Context;)Landroid/content/SharedPreferences;", __args);
				// Because the return type is an interface, GetObject yields an ISharedPreferences
				// wrapper for the handle and takes over the local reference; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getStringValue' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getStringValue", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetStringValue (global::Android.Content.Context? context, string key)
		{
			// The key is converted as in GetBooleanValue, and the returned string is converted as
			// in GetAccountId.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_key);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getStringValue.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				// The result and the key are separate local references: GetString releases the
				// result here, and the finally below releases the key.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getSubscriptionId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSubscriptionId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetSubscriptionId (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getSubscriptionId.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// Returns null when the Java method returns null, as the other string getters do.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='getUserProfile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserProfile", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetUserProfile (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returned as a plain string even though SaveUserProfile takes a UserProfile enum
				// object, so callers reading it get text, not an enum peer.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getUserProfile.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='resetAccountAndSubscriptionInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("resetAccountAndSubscriptionInfo", "(Landroid/content/Context;)V", "")]
		public static unsafe void ResetAccountAndSubscriptionInfo (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// InvokeVoidMethod returns nothing, so a failure reaches the caller only as an
				// exception; the finally still runs KeepAlive.
				_members.StaticMethods.InvokeVoidMethod ("resetAccountAndSubscriptionInfo.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='resetTermsAndConditionsAccepted' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("resetTermsAndConditionsAccepted", "(Landroid/content/Context;)V", "")]
		public static unsafe void ResetTermsAndConditionsAccepted (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Sends only the Context, the same one-parameter shape as
				// SetTermsAndConditionsAccepted.
				_members.StaticMethods.InvokeVoidMethod ("resetTermsAndConditionsAccepted.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveAccountId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveAccountId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SaveAccountId (global::Android.Content.Context? context, string accountId)
		{
			// The account ID becomes a Java local string, which the finally deletes once the Java
			// method has returned or thrown.
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_accountId);
				_members.StaticMethods.InvokeVoidMethod ("saveAccountId.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountId);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveAccountNumber' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveAccountNumber", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SaveAccountNumber (global::Android.Content.Context? context, string accountNumber)
		{
			// Same steps as SaveAccountId, with the account number as the converted string.
			IntPtr native_accountNumber = JNIEnv.NewString (accountNumber);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_accountNumber);
				_members.StaticMethods.InvokeVoidMethod ("saveAccountNumber.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountNumber);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveBooleanValue' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("saveBooleanValue", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public static unsafe void SaveBooleanValue (global::Android.Content.Context? context, string key, bool value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Three slots hold the Context, the key and the flag; JniArgumentValue packs the
				// bool as a Java boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_key);
				__args [2] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("saveBooleanValue.(Landroid/content/Context;Ljava/lang/String;Z)V", __args);
			} finally {
				// Only the key needs deleting; the boolean is a primitive and carries no
				// reference.
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveIntegerValue' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("saveIntegerValue", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void SaveIntegerValue (global::Android.Content.Context? context, string key, int value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_key);
				// For SaveIntegerValue(ctx, "count", 3) the block holds the Context handle, a new
				// Java string "count" and the int 3; afterwards only the "count" string is
				// deleted.
				__args [2] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("saveIntegerValue.(Landroid/content/Context;Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveMobileDataUsagePreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.MobileDataUsage']]"
		[Register ("saveMobileDataUsagePreference", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)V", "")]
		public static unsafe void SaveMobileDataUsagePreference (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage mobileDataUsage)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The enum binding is a Java object, so a null value becomes a zero handle and
				// Java receives null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((mobileDataUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mobileDataUsage).Handle);
				_members.StaticMethods.InvokeVoidMethod ("saveMobileDataUsagePreference.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// mobileDataUsage is kept alive as well as context, because its Java handle was
				// passed and must stay valid until the call returns.
				global::System.GC.KeepAlive (mobileDataUsage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveStringValue' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveStringValue", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SaveStringValue (global::Android.Content.Context? context, string key, string value)
		{
			// Key and value both become Java local strings, created in this order before the try.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_key);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod ("saveStringValue.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Both strings are deleted whatever the Java method does, matching their creation
				// above.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveSubscriptionId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveSubscriptionId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SaveSubscriptionId (global::Android.Content.Context? context, string subscriptionId)
		{
			// Same steps as SaveAccountId, applied to the subscription ID.
			IntPtr native_subscriptionId = JNIEnv.NewString (subscriptionId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_subscriptionId);
				_members.StaticMethods.InvokeVoidMethod ("saveSubscriptionId.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subscriptionId);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='saveUserProfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.UserProfile']]"
		[Register ("saveUserProfile", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;)V", "")]
		public static unsafe void SaveUserProfile (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile userProfile)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The UserProfile enum peer is passed by its Java handle, zero for null; unlike
				// this setter, GetUserProfile returns a string.
				__args [1] = new global::Java.Interop.JniArgumentValue ((userProfile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProfile).Handle);
				_members.StaticMethods.InvokeVoidMethod ("saveUserProfile.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Kept alive for the same reason as mobileDataUsage in
				// SaveMobileDataUsagePreference.
				global::System.GC.KeepAlive (userProfile);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='setAskedLocationPermissionBefore' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setAskedLocationPermissionBefore", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetAskedLocationPermissionBefore (global::Android.Content.Context? context, bool didAskPermission)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The flag is passed as a Java boolean; this is the only setter here that takes a
				// bare bool without a key.
				__args [1] = new global::Java.Interop.JniArgumentValue (didAskPermission);
				_members.StaticMethods.InvokeVoidMethod ("setAskedLocationPermissionBefore.(Landroid/content/Context;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='setTermsAndConditionsAccepted' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setTermsAndConditionsAccepted", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetTermsAndConditionsAccepted (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// No value is sent besides the Context, so any change is decided entirely on the
				// Java side; ResetTermsAndConditionsAccepted has the same shape.
				_members.StaticMethods.InvokeVoidMethod ("setTermsAndConditionsAccepted.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Member table for the Java class named here, built with typeof(PreferencesHelper);
		/// class_ref, ThresholdType and every static call above go through it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =
			new Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/preferences/PreferencesHelper", typeof (PreferencesHelper));
	}
}
