/*
 * Exposes five Java enum classes to C# through JNI: each sealed class wraps a Java enum object by
 * its handle and forwards every member to the Java side. Each class holds one static
 * JniPeerMembers table, built from the Java class name and the managed type, and every property
 * and method uses it to read static fields or invoke Java methods by a "name.signature" key.
 * Constant properties read the matching static field on each get and wrap the returned reference,
 * while ValueOf and Values call the Java enum's own lookup and listing methods. The remaining
 * members forward to Java int getters, to methods that take an Android Intent, or to a lookup by
 * int id. No managed state is kept beyond each class's member table, and no call order is
 * required.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='IconType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/IconType", DoNotGenerateAcw=true)]
	public sealed partial class IconType : global::Java.Lang.Enum {


		/// <summary>
		/// Per-class JNI lookup table shared by every member below. The first string must be the
		/// exact JNI class name, since all field and method lookups resolve against that class, and
		/// the Type lets Java IconType objects come back as IconType wrappers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/IconType", typeof (IconType));

		/// <summary>
		/// Each get reads the Java static field afresh through JNI. The key joins the field name
		/// and its JNI type descriptor, and both must match the Java class or the lookup fails at
		/// runtime.
		/// </summary>
		[Register ("AGE_10")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age10 {
			get {
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which takes ownership of it, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_10.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AGE_12")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_12.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AGE_16")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age16 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_16.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AGE_18")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age18 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_18.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISABLED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Disabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("DISABLED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Hd {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("HD.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOCKED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Locked {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("LOCKED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java names map to Pascal-case properties by dropping underscores and lowering all but
		/// each word's first letter: RECORDING_PLANNED becomes RecordingPlanned, while the Register
		/// attribute keeps the Java name for the runtime.
		/// </summary>
		[Register ("RECORDING_PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingPlanned {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_PLANNED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDING_RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingRecorded {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_RECORDED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDING_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDING_SERIES_PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingSeriesPlanned {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_SERIES_PLANNED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDING_SERIES_RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingSeriesRecorded {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_SERIES_RECORDED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDING_SERIES_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingSeriesRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_SERIES_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REPLAY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Replay {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("REPLAY.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, taken from _members
		/// rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the per-class table makes inherited Java.Lang.Object code resolve members
		/// against IconType and not against java.lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the class handle and the
		/// managed type the base class checks against describe the same Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java IconType reference; transfer tells the base constructor
		/// who owns javaReference and so whether it must release it.
		/// </summary>
		internal IconType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='IconType']/method[@name='getIconResId' and count(parameter)=0]"
		public unsafe int IconResId {
			// Nonvirtual call: the Java getIconResId declared on IconType runs directly, without
			// virtual dispatch, and its int result is returned unchanged.
			[Register ("getIconResId", "()I", "")]
			get {
				// The id joins the method name and JNI signature; "()I" means no arguments and an
				// int result, and _members caches the resolved method ID under this key.
				const string __id = "getIconResId.()I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='IconType']/method[@name='getViewId' and count(parameter)=0]"
		public unsafe int ViewId {
			// Same nonvirtual pattern as IconResId, reading getViewId; the value is whatever int
			// the Java constant returns, with no range check on this side.
			[Register ("getViewId", "()I", "")]
			get {
				const string __id = "getViewId.()I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath (with changed method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='IconType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/IconType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType ValueOf (string p0)
		{
			// NewString makes a Java string local reference owned by this method; the finally
			// block deletes it even when valueOf throws, so repeated lookups do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument buffer on the stack, matching valueOf's single String
				// parameter; it is released on return and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/IconType;";
			
				// Java's enum valueOf matches the name exactly, case included: "AGE_10" finds
				// Age10, while "Age10" or "age_10" makes the Java side throw instead of returning
				// a value.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='IconType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/IconType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType[] Values ()
		{
			// values() takes no arguments, so null is passed in place of an argument buffer.
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/IconType;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed IconType[] with one wrapper per
			// element, in the order the Java values() reports, and TransferLocalRef lets it
			// release the array reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='LockScreenRedirect']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect", DoNotGenerateAcw=true)]
	public sealed partial class LockScreenRedirect : global::Java.Lang.Enum {


		/// <summary>
		/// Same role as the IconType table, bound to the LockScreenRedirect Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect", typeof (LockScreenRedirect));

		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect None {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (_members.StaticFields.GetObjectValue ("NONE.Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PARENTALCONTROL_CHANGEPIN becomes ParentalcontrolChangepin: only the first letter after
		/// each underscore stays upper case, so "control" and "pin" are not capitalised.
		/// </summary>
		[Register ("PARENTALCONTROL_CHANGEPIN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect ParentalcontrolChangepin {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (_members.StaticFields.GetObjectValue ("PARENTALCONTROL_CHANGEPIN.Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTALCONTROL_SETTINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect ParentalcontrolSettings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (_members.StaticFields.GetObjectValue ("PARENTALCONTROL_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Lets the runtime wrap Java LockScreenRedirect references, such as those returned by
		/// DetachFrom, ValueOf and the constant getters.
		/// </summary>
		internal LockScreenRedirect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='LockScreenRedirect']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("attachTo", "(Landroid/content/Intent;)V", "")]
		public unsafe void AttachTo (global::Android.Content.Intent intent)
		{
			// attachTo takes an Intent and returns nothing; the call goes through
			// InvokeAbstractVoidMethod, so it is dispatched virtually and an override a Java
			// constant supplies is the one that runs.
			const string __id = "attachTo.(Landroid/content/Intent;)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is passed to Java as a null reference rather than rejected here,
				// so how null is handled is left to the Java method.
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed Intent until the Java call has returned, so its
				// wrapper cannot be collected and its handle released while Java still uses it.
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='LockScreenRedirect']/method[@name='detachFrom' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("detachFrom", "(Landroid/content/Intent;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect DetachFrom (global::Android.Content.Intent intent)
		{
			// Static, so no instance is needed: the Intent goes to the static Java detachFrom, and
			// the LockScreenRedirect it returns is wrapped.
			const string __id = "detachFrom.(Landroid/content/Intent;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null Java result arrives as a zero handle, for which GetObject returns null,
				// so callers may get null back.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in AttachTo, the Intent is kept alive across the call; unlike ValueOf there
				// is no local reference to delete, since the Intent's handle belongs to its
				// wrapper.
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath (with changed method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='LockScreenRedirect']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect ValueOf (string name)
		{
			// Same lookup as IconType.ValueOf: "NONE" yields None, and the string reference is
			// deleted in the finally block whatever happens.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='LockScreenRedirect']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each element is wrapped as a LockScreenRedirect; the array's length and order come
			// from the Java enum, not from the properties declared above.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='MobileDataUsage']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/MobileDataUsage", DoNotGenerateAcw=true)]
	public sealed partial class MobileDataUsage : global::Java.Lang.Enum {


		/// <summary>
		/// Same role as the IconType table, bound to the MobileDataUsage Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/MobileDataUsage", typeof (MobileDataUsage));

		[Register ("AUTOMATICALLY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage Automatically {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (_members.StaticFields.GetObjectValue ("AUTOMATICALLY.Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read the same way as Automatically; because each get crosses JNI, a caller that needs
		/// the constant often can keep the returned value.
		/// </summary>
		[Register ("WIFI_ONLY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage WifiOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (_members.StaticFields.GetObjectValue ("WIFI_ONLY.Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal MobileDataUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='MobileDataUsage']/method[@name='getDescriptionId' and count(parameter)=0]"
		public unsafe int DescriptionId {
			// Virtual call through InvokeAbstractInt32Method, unlike IconType's nonvirtual
			// getters, so an override a Java constant supplies is honoured.
			[Register ("getDescriptionId", "()I", "")]
			get {
				const string __id = "getDescriptionId.()I";
			
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='MobileDataUsage']/method[@name='getId' and count(parameter)=0]"
		public unsafe int Id {
			// getId is also dispatched virtually; the Java int comes back unchanged, and nothing
			// here checks that it is unique or in range.
			[Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
			
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='MobileDataUsage']/method[@name='getCorrectMobileDataUsageById' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCorrectMobileDataUsageById", "(I)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage GetCorrectMobileDataUsageById (int id)
		{
			// Passes the int id straight to the static Java lookup; no local reference is created
			// for an int argument, so, unlike ValueOf, no try/finally is needed.
			const string __id = "getCorrectMobileDataUsageById.(I)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			// If the Java method returns null for an id, the zero handle makes GetObject return
			// null here; a Java exception propagates to the caller.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath (with changed method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='MobileDataUsage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage ValueOf (string name)
		{
			// Name lookup as in the other ValueOf methods: "WIFI_ONLY" gives WifiOnly, and the
			// string reference is deleted whether or not Java throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='MobileDataUsage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array returned by values() into MobileDataUsage wrappers,
			// releasing the array's local reference through TransferLocalRef.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='NavigationType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/NavigationType", DoNotGenerateAcw=true)]
	public sealed partial class NavigationType : global::Java.Lang.Enum {


		/// <summary>
		/// Table bound to the NavigationType Java class, which here exposes only its two constants,
		/// ValueOf and Values besides the runtime hooks.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/NavigationType", typeof (NavigationType));

		/// <summary>
		/// UNKNOWN is an ordinary constant read like the rest; nothing in this class returns it as
		/// a fallback.
		/// </summary>
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VODCATEGORY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType Vodcategory {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (_members.StaticFields.GetObjectValue ("VODCATEGORY.Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal NavigationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath (with changed method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='NavigationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType ValueOf (string name)
		{
			// ValueOf("UNKNOWN") returns Unknown, but a name matching no constant still throws on
			// the Java side rather than mapping to Unknown.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='NavigationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;";
		
			// values() is static and argument-free; the result handle is owned by GetArray once
			// TransferLocalRef is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='PinViewType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/PinViewType", DoNotGenerateAcw=true)]
	public sealed partial class PinViewType : global::Java.Lang.Enum {


		/// <summary>
		/// Same role as the IconType table, bound to the PinViewType Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/PinViewType", typeof (PinViewType));

		[Register ("CONNECTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType Connected {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType> (_members.StaticFields.GetObjectValue ("CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONNECTING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType Connecting {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType> (_members.StaticFields.GetObjectValue ("CONNECTING.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOT_CONNECTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType NotConnected {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType> (_members.StaticFields.GetObjectValue ("NOT_CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NO_DEVICES becomes NoDevices and NOT_CONNECTED becomes NotConnected by the same
		/// underscore rule as the other constants.
		/// </summary>
		[Register ("NO_DEVICES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType NoDevices {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType> (_members.StaticFields.GetObjectValue ("NO_DEVICES.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Lets the runtime wrap Java PinViewType references returned by the constant getters,
		/// ValueOf and Values.
		/// </summary>
		internal PinViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath (with changed method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='PinViewType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType ValueOf (string name)
		{
			// Lookup by exact Java name, for example "CONNECTING" gives Connecting; the string
			// reference is freed in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath (with exact method parametes) method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='PinViewType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;";
		
			// Fetches the Java constants in their declared order and wraps each one as a
			// PinViewType.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PinViewType));
		}
	}
}
