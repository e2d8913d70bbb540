/*
 * Exposes a Java tracking class and its nested builder to C# through JNI, so managed code can
 * create tracking objects, read their fields and assemble them step by step. A managed call
 * becomes a Java call in three steps: the method ID is looked up in a per-class member table by a
 * "name.descriptor" key, the arguments are placed in stack-allocated slots, and the returned
 * reference is turned back into a managed string or wrapper object. The reverse path lets Java
 * reach overrides in managed subclasses: each getter's registration names a handler that builds
 * and caches a delegate to a static callback. Objects come either from the 17-argument constructor
 * or from one of the static start methods. Each start method returns a Builder whose chained
 * setters return a builder and whose Build call yields a TrackingData.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking {
	/// <summary>
	/// The runtime binds this managed type to the Java class named here. DoNotGenerateAcw means no
	/// Java wrapper class is emitted for it, because the Java class already exists and instances
	/// are created or found on the Java side.
	/// </summary>
	[Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData", DoNotGenerateAcw=true)]
	public class TrackingData : Java.Lang.Object {
		/// <summary>
		/// Member table shared by every TrackingData wrapper. It resolves the Java class and caches
		/// the constructor and method IDs looked up by the "name.descriptor" keys used below. The
		/// new modifier hides the base class table, so calls made here resolve against this Java
		/// class.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData", typeof (TrackingData));

		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members, the same value
		/// ThresholdClass gives.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// With this override, the base Java.Lang.Object routes its own JNI calls through this
		/// class's table rather than the table for java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. They mark the line between calls that go to the Java implementation
		/// and overrides written in managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is TrackingData. A subclass instance has a
		/// different GetType, and that difference lets virtual calls choose the nonvirtual path
		/// described at CampaignId.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, such as one returned by
		/// Build. The transfer value says whether the wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected TrackingData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached delegate per overridable getter, each null until its Get...Handler first
		/// runs. They are static, so one delegate per getter serves every instance and every
		/// managed subclass.
		/// </summary>
		static Delegate cb_getCampaignId;
		static Delegate cb_getErrorDetail;
		static Delegate cb_getErrorType;
		static Delegate cb_hasError;
		static Delegate cb_getPreviousScreen;
		static Delegate cb_getProgramChannel;
		static Delegate cb_getProgramIndex;
		static Delegate cb_getProgramName;
		static Delegate cb_getScreenCategoryLayer1;
		static Delegate cb_getScreenCategoryLayer2;
		static Delegate cb_getScreenCategoryLayer3;
		static Delegate cb_getScreenCategoryLayer4;
		static Delegate cb_getScreenContext;
		static Delegate cb_getScreenMessageInfo;
		static Delegate cb_getScreenName;
		static Delegate cb_getTrackKey;
		static Delegate cb_getTrackType;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/constructor[@name='TrackingData' and count(parameter)=17 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='java.lang.String'] and parameter[16][@type='java.lang.String'] and parameter[17][@type='boolean']]"
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe TrackingData (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType trackType, string screenName, string trackState, string campaignId, string screenCategoryLayer1, string screenCategoryLayer2, string screenCategoryLayer3, string screenCategoryLayer4, string screenContext, string previousScreen, string screenMessageInfo, string programIndex, string programChannel, string programName, string errorType, string errorDetail, bool hasError) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves the wrapper unbound. A nonzero Handle here
			// means the runtime has already bound this peer to a Java object, as when Java code
			// constructs a managed subclass, so the constructor stops instead of creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI accepts only references, so each string becomes a new Java string local
			// reference before the call. All 15 of them are released in the finally block whether
			// the call succeeds or throws.
			IntPtr native_screenName = JNIEnv.NewString (screenName);
			IntPtr native_trackState = JNIEnv.NewString (trackState);
			IntPtr native_campaignId = JNIEnv.NewString (campaignId);
			IntPtr native_screenCategoryLayer1 = JNIEnv.NewString (screenCategoryLayer1);
			IntPtr native_screenCategoryLayer2 = JNIEnv.NewString (screenCategoryLayer2);
			IntPtr native_screenCategoryLayer3 = JNIEnv.NewString (screenCategoryLayer3);
			IntPtr native_screenCategoryLayer4 = JNIEnv.NewString (screenCategoryLayer4);
			IntPtr native_screenContext = JNIEnv.NewString (screenContext);
			IntPtr native_previousScreen = JNIEnv.NewString (previousScreen);
			IntPtr native_screenMessageInfo = JNIEnv.NewString (screenMessageInfo);
			IntPtr native_programIndex = JNIEnv.NewString (programIndex);
			IntPtr native_programChannel = JNIEnv.NewString (programChannel);
			IntPtr native_programName = JNIEnv.NewString (programName);
			IntPtr native_errorType = JNIEnv.NewString (errorType);
			IntPtr native_errorDetail = JNIEnv.NewString (errorDetail);
			try {
				// Seventeen slots, one per parameter, in descriptor order: TrackType first, then
				// the 15 strings from screenName to errorDetail, then hasError as the boolean Z.
				// Swapping two string lines would still compile and run, but each value would land
				// in the other field.
				JniArgumentValue* __args = stackalloc JniArgumentValue [17];
				// A null trackType is sent as a null Java reference. Otherwise the wrapper's raw
				// handle is passed without creating a new reference, which is why the wrapper is
				// kept alive in the finally block.
				__args [0] = new JniArgumentValue (trackType == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackType).Handle);
				__args [1] = new JniArgumentValue (native_screenName);
				__args [2] = new JniArgumentValue (native_trackState);
				__args [3] = new JniArgumentValue (native_campaignId);
				__args [4] = new JniArgumentValue (native_screenCategoryLayer1);
				__args [5] = new JniArgumentValue (native_screenCategoryLayer2);
				__args [6] = new JniArgumentValue (native_screenCategoryLayer3);
				__args [7] = new JniArgumentValue (native_screenCategoryLayer4);
				__args [8] = new JniArgumentValue (native_screenContext);
				__args [9] = new JniArgumentValue (native_previousScreen);
				__args [10] = new JniArgumentValue (native_screenMessageInfo);
				__args [11] = new JniArgumentValue (native_programIndex);
				__args [12] = new JniArgumentValue (native_programChannel);
				__args [13] = new JniArgumentValue (native_programName);
				__args [14] = new JniArgumentValue (native_errorType);
				__args [15] = new JniArgumentValue (native_errorDetail);
				__args [16] = new JniArgumentValue (hasError);
				// The runtime type is passed so that a managed subclass gets an object of its own
				// Java class. For TrackingData itself the Java object is created and constructed
				// here. For a subclass it is only allocated here, and FinishCreateInstance runs
				// the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", GetType (), __args);
				// The handle is set before the Java constructor runs. If that constructor calls a
				// getter overridden in a managed subclass, the callback then finds this peer
				// instead of making another. TransferLocalRef lets the wrapper keep its own
				// reference and release the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument slots when StartCreateInstance
				// only allocated the object. For a plain TrackingData the object is already
				// constructed at this point.
				_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Deleting these local references does not free the strings if the Java object
				// stored them, since stored fields hold their own references. Releasing them keeps
				// the caller's local reference table from growing with each construction.
				JNIEnv.DeleteLocalRef (native_screenName);
				JNIEnv.DeleteLocalRef (native_trackState);
				JNIEnv.DeleteLocalRef (native_campaignId);
				JNIEnv.DeleteLocalRef (native_screenCategoryLayer1);
				JNIEnv.DeleteLocalRef (native_screenCategoryLayer2);
				JNIEnv.DeleteLocalRef (native_screenCategoryLayer3);
				JNIEnv.DeleteLocalRef (native_screenCategoryLayer4);
				JNIEnv.DeleteLocalRef (native_screenContext);
				JNIEnv.DeleteLocalRef (native_previousScreen);
				JNIEnv.DeleteLocalRef (native_screenMessageInfo);
				JNIEnv.DeleteLocalRef (native_programIndex);
				JNIEnv.DeleteLocalRef (native_programChannel);
				JNIEnv.DeleteLocalRef (native_programName);
				JNIEnv.DeleteLocalRef (native_errorType);
				JNIEnv.DeleteLocalRef (native_errorDetail);
				// trackType's handle travelled as a bare IntPtr, which does not keep the wrapper
				// reachable. KeepAlive holds the wrapper, and so its Java reference, until the
				// Java constructor has returned.
				GC.KeepAlive (trackType);
			}
		}

		/// <summary>
		/// Connector named by the Register attribute on CampaignId. The runtime calls it when
		/// registering native methods for a managed subclass, so Java calls to getCampaignId on
		/// such an instance reach n_GetCampaignId. The delegate is built on first request and
		/// cached. There is no lock, so two threads asking at once may each build one, and either
		/// one works.
		/// </summary>
		static Delegate GetGetCampaignIdHandler ()
		{
			if (cb_getCampaignId == null)
				cb_getCampaignId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignId);
			return cb_getCampaignId;
		}

		/// <summary>
		/// Entry point that Java calls into. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java instance the method was invoked on.
		/// </summary>
		static IntPtr n_GetCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame, and the
			// wrapper found or made here must not release it. GetObject returns the existing
			// managed peer of that Java object when there is one.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property dispatches to the subclass override. Its result goes back to
			// the Java caller as a new Java string local reference, which the caller then owns.
			return JNIEnv.NewString (__this.CampaignId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getCampaignId' and count(parameter)=0]"
		public virtual unsafe string CampaignId {
			// Binds this getter to Java getCampaignId with descriptor ()Ljava/lang/String; and
			// names the connector above for subclasses that override it.
			[Register ("getCampaignId", "()Ljava/lang/String;", "GetGetCampaignIdHandler")]
			get {
				// _members looks up and caches the Java method ID under this key, so the lookup
				// runs once per key, not once per call.
				const string __id = "getCampaignId.()Ljava/lang/String;";
				// For a plain TrackingData this is an ordinary virtual Java call. Suppose a
				// managed subclass overrides CampaignId and calls base. The runtime type then
				// differs from the declared type, so the call goes nonvirtually to the Java
				// implementation instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string, and a null Java result gives null.
				// TransferLocalRef makes GetString delete the returned local reference, so
				// repeated reads do not build up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, unlocked cache as for CampaignId, here holding the delegate for
		/// getErrorDetail overrides.
		/// </summary>
		static Delegate GetGetErrorDetailHandler ()
		{
			if (cb_getErrorDetail == null)
				cb_getErrorDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorDetail);
			return cb_getErrorDetail;
		}

		/// <summary>
		/// Handles Java calls to getErrorDetail on a managed subclass instance. It borrows the Java
		/// reference and returns a fresh string reference that the caller owns.
		/// </summary>
		static IntPtr n_GetErrorDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ErrorDetail);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getErrorDetail' and count(parameter)=0]"
		public virtual unsafe string ErrorDetail {
			// No setter is bound for this property. From managed code a value can be passed in
			// through the constructor's errorDetail argument or through Builder.SetErrorDetail.
			[Register ("getErrorDetail", "()Ljava/lang/String;", "GetGetErrorDetailHandler")]
			get {
				const string __id = "getErrorDetail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getErrorType overrides, created on the first request only.
		/// </summary>
		static Delegate GetGetErrorTypeHandler ()
		{
			if (cb_getErrorType == null)
				cb_getErrorType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorType);
			return cb_getErrorType;
		}

		/// <summary>
		/// Java-to-managed path for getErrorType, with the same reference ownership as the other
		/// string callbacks.
		/// </summary>
		static IntPtr n_GetErrorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ErrorType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getErrorType' and count(parameter)=0]"
		public virtual unsafe string ErrorType {
			// Bound to Java getErrorType, and read the same way as CampaignId: copy the string,
			// then drop the local reference.
			[Register ("getErrorType", "()Ljava/lang/String;", "GetGetErrorTypeHandler")]
			get {
				const string __id = "getErrorType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the hasError delegate. Its marshal type differs from the string getters because
		/// the Java method returns a boolean, not a reference.
		/// </summary>
		static Delegate GetHasErrorHandler ()
		{
			if (cb_hasError == null)
				cb_hasError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasError);
			return cb_hasError;
		}

		/// <summary>
		/// A boolean result needs no reference handling, so the value from the managed property
		/// goes straight back to Java.
		/// </summary>
		static bool n_HasError (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasError;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='hasError' and count(parameter)=0]"
		public virtual unsafe bool HasError {
			// Bound to Java hasError with descriptor ()Z. Builder.HasError uses the same Java name
			// but takes a boolean and returns the builder, and the differing descriptors keep the
			// two apart.
			[Register ("hasError", "()Z", "GetHasErrorHandler")]
			get {
				const string __id = "hasError.()Z";
				// The result is a primitive, so no local reference is created and nothing needs
				// releasing.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lazy delegate for getPreviousScreen overrides.
		/// </summary>
		static Delegate GetGetPreviousScreenHandler ()
		{
			if (cb_getPreviousScreen == null)
				cb_getPreviousScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviousScreen);
			return cb_getPreviousScreen;
		}

		/// <summary>
		/// Callback for getPreviousScreen. The override's string becomes a new Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_GetPreviousScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PreviousScreen);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getPreviousScreen' and count(parameter)=0]"
		public virtual unsafe string PreviousScreen {
			// Returns a string, while Builder.SetPreviousScreen takes a ScreenName or a TrackState
			// wrapper. This binding does no conversion between those types.
			[Register ("getPreviousScreen", "()Ljava/lang/String;", "GetGetPreviousScreenHandler")]
			get {
				const string __id = "getPreviousScreen.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getProgramChannel overrides.
		/// </summary>
		static Delegate GetGetProgramChannelHandler ()
		{
			if (cb_getProgramChannel == null)
				cb_getProgramChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramChannel);
			return cb_getProgramChannel;
		}

		/// <summary>
		/// Callback for getProgramChannel. It borrows the instance reference and returns a
		/// caller-owned string reference.
		/// </summary>
		static IntPtr n_GetProgramChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProgramChannel);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getProgramChannel' and count(parameter)=0]"
		public virtual unsafe string ProgramChannel {
			// Bound to Java getProgramChannel. The constructor and Builder.SetProgramChannel both
			// pass this value in as a string.
			[Register ("getProgramChannel", "()Ljava/lang/String;", "GetGetProgramChannelHandler")]
			get {
				const string __id = "getProgramChannel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getProgramIndex overrides.
		/// </summary>
		static Delegate GetGetProgramIndexHandler ()
		{
			if (cb_getProgramIndex == null)
				cb_getProgramIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramIndex);
			return cb_getProgramIndex;
		}

		/// <summary>
		/// Callback for getProgramIndex. Like the other string getters, it returns a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetProgramIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProgramIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getProgramIndex' and count(parameter)=0]"
		public virtual unsafe string ProgramIndex {
			// Returns a string, and the constructor also takes programIndex as a string, but
			// Builder.SetProgramIndex passes an int. This binding does no conversion between the
			// two.
			[Register ("getProgramIndex", "()Ljava/lang/String;", "GetGetProgramIndexHandler")]
			get {
				const string __id = "getProgramIndex.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getProgramName overrides.
		/// </summary>
		static Delegate GetGetProgramNameHandler ()
		{
			if (cb_getProgramName == null)
				cb_getProgramName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramName);
			return cb_getProgramName;
		}

		/// <summary>
		/// Callback for getProgramName, with the same ownership rules as the other string
		/// callbacks.
		/// </summary>
		static IntPtr n_GetProgramName (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProgramName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getProgramName' and count(parameter)=0]"
		public virtual unsafe string ProgramName {
			// Bound to Java getProgramName. The method ID is looked up once, then served from the
			// _members cache.
			[Register ("getProgramName", "()Ljava/lang/String;", "GetGetProgramNameHandler")]
			get {
				const string __id = "getProgramName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenCategoryLayer1 overrides. The four layer getters each have
		/// their own cache field and connector.
		/// </summary>
		static Delegate GetGetScreenCategoryLayer1Handler ()
		{
			if (cb_getScreenCategoryLayer1 == null)
				cb_getScreenCategoryLayer1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenCategoryLayer1);
			return cb_getScreenCategoryLayer1;
		}

		/// <summary>
		/// Callback for getScreenCategoryLayer1 on managed subclass instances.
		/// </summary>
		static IntPtr n_GetScreenCategoryLayer1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenCategoryLayer1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenCategoryLayer1' and count(parameter)=0]"
		public virtual unsafe string ScreenCategoryLayer1 {
			// Returns a string, although the only builder setter for layer 1 takes an IValueEnum.
			[Register ("getScreenCategoryLayer1", "()Ljava/lang/String;", "GetGetScreenCategoryLayer1Handler")]
			get {
				const string __id = "getScreenCategoryLayer1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenCategoryLayer2 overrides.
		/// </summary>
		static Delegate GetGetScreenCategoryLayer2Handler ()
		{
			if (cb_getScreenCategoryLayer2 == null)
				cb_getScreenCategoryLayer2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenCategoryLayer2);
			return cb_getScreenCategoryLayer2;
		}

		/// <summary>
		/// Callback for getScreenCategoryLayer2. It returns a caller-owned string reference.
		/// </summary>
		static IntPtr n_GetScreenCategoryLayer2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenCategoryLayer2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenCategoryLayer2' and count(parameter)=0]"
		public virtual unsafe string ScreenCategoryLayer2 {
			// Bound to Java getScreenCategoryLayer2. The builder accepts this layer either as a
			// string or as an IValueEnum.
			[Register ("getScreenCategoryLayer2", "()Ljava/lang/String;", "GetGetScreenCategoryLayer2Handler")]
			get {
				const string __id = "getScreenCategoryLayer2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenCategoryLayer3 overrides.
		/// </summary>
		static Delegate GetGetScreenCategoryLayer3Handler ()
		{
			if (cb_getScreenCategoryLayer3 == null)
				cb_getScreenCategoryLayer3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenCategoryLayer3);
			return cb_getScreenCategoryLayer3;
		}

		/// <summary>
		/// Callback for getScreenCategoryLayer3.
		/// </summary>
		static IntPtr n_GetScreenCategoryLayer3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenCategoryLayer3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenCategoryLayer3' and count(parameter)=0]"
		public virtual unsafe string ScreenCategoryLayer3 {
			// Bound to Java getScreenCategoryLayer3, read through the same string path as the
			// other layers.
			[Register ("getScreenCategoryLayer3", "()Ljava/lang/String;", "GetGetScreenCategoryLayer3Handler")]
			get {
				const string __id = "getScreenCategoryLayer3.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenCategoryLayer4 overrides.
		/// </summary>
		static Delegate GetGetScreenCategoryLayer4Handler ()
		{
			if (cb_getScreenCategoryLayer4 == null)
				cb_getScreenCategoryLayer4 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenCategoryLayer4);
			return cb_getScreenCategoryLayer4;
		}

		/// <summary>
		/// Callback for getScreenCategoryLayer4.
		/// </summary>
		static IntPtr n_GetScreenCategoryLayer4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenCategoryLayer4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenCategoryLayer4' and count(parameter)=0]"
		public virtual unsafe string ScreenCategoryLayer4 {
			// Bound to Java getScreenCategoryLayer4, the last of the four layer getters.
			[Register ("getScreenCategoryLayer4", "()Ljava/lang/String;", "GetGetScreenCategoryLayer4Handler")]
			get {
				const string __id = "getScreenCategoryLayer4.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenContext overrides.
		/// </summary>
		static Delegate GetGetScreenContextHandler ()
		{
			if (cb_getScreenContext == null)
				cb_getScreenContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenContext);
			return cb_getScreenContext;
		}

		/// <summary>
		/// Callback for getScreenContext. It borrows the instance and returns a new string.
		/// </summary>
		static IntPtr n_GetScreenContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenContext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenContext' and count(parameter)=0]"
		public virtual unsafe string ScreenContext {
			// Bound to Java getScreenContext. The value can be passed in through the constructor
			// or through Builder.SetScreenContext.
			[Register ("getScreenContext", "()Ljava/lang/String;", "GetGetScreenContextHandler")]
			get {
				const string __id = "getScreenContext.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenMessageInfo overrides.
		/// </summary>
		static Delegate GetGetScreenMessageInfoHandler ()
		{
			if (cb_getScreenMessageInfo == null)
				cb_getScreenMessageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenMessageInfo);
			return cb_getScreenMessageInfo;
		}

		/// <summary>
		/// Callback for getScreenMessageInfo.
		/// </summary>
		static IntPtr n_GetScreenMessageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenMessageInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenMessageInfo' and count(parameter)=0]"
		public virtual unsafe string ScreenMessageInfo {
			// Bound to Java getScreenMessageInfo, read through the usual string path.
			[Register ("getScreenMessageInfo", "()Ljava/lang/String;", "GetGetScreenMessageInfoHandler")]
			get {
				const string __id = "getScreenMessageInfo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getScreenName overrides.
		/// </summary>
		static Delegate GetGetScreenNameHandler ()
		{
			if (cb_getScreenName == null)
				cb_getScreenName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenName);
			return cb_getScreenName;
		}

		/// <summary>
		/// Callback for getScreenName. A managed override's string is returned as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetScreenName (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getScreenName' and count(parameter)=0]"
		public virtual unsafe string ScreenName {
			// Returns a string, while Builder.SetScreenName takes a ScreenName wrapper object.
			[Register ("getScreenName", "()Ljava/lang/String;", "GetGetScreenNameHandler")]
			get {
				const string __id = "getScreenName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getTrackKey overrides.
		/// </summary>
		static Delegate GetGetTrackKeyHandler ()
		{
			if (cb_getTrackKey == null)
				cb_getTrackKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackKey);
			return cb_getTrackKey;
		}

		/// <summary>
		/// Callback for getTrackKey.
		/// </summary>
		static IntPtr n_GetTrackKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrackKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getTrackKey' and count(parameter)=0]"
		public virtual unsafe string TrackKey {
			// Neither the constructor nor the builder in this binding has a trackKey parameter.
			// This getter is the only managed access to the value.
			[Register ("getTrackKey", "()Ljava/lang/String;", "GetGetTrackKeyHandler")]
			get {
				const string __id = "getTrackKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate for getTrackType overrides. The marshal type returns a reference, as the
		/// string getters do.
		/// </summary>
		static Delegate GetGetTrackTypeHandler ()
		{
			if (cb_getTrackType == null)
				cb_getTrackType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackType);
			return cb_getTrackType;
		}

		/// <summary>
		/// Callback for getTrackType. Unlike the others, it returns an object wrapper instead of a
		/// string.
		/// </summary>
		static IntPtr n_GetTrackType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the Java object
			// behind the returned wrapper. A null override result reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.TrackType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='getTrackType' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType TrackType {
			// Bound to Java getTrackType. The descriptor names the TrackType class, so the result
			// is a wrapper object, not a string.
			[Register ("getTrackType", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;", "GetGetTrackTypeHandler")]
			get {
				const string __id = "getTrackType.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a TrackType, or reuses the existing
				// wrapper for that Java object, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='startAction' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackAction']]"
		[Register ("startAction", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder StartAction (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction action)
		{
			// A static Java call, so there is no instance and no virtual dispatch. A typical
			// sequence is StartAction(action), then builder setters, then Build.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null action is sent as a null Java reference. Otherwise its handle is borrowed
				// for the call, and the finally block keeps the wrapper reachable until then.
				__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// The static method ID is cached in _members under the full "name.descriptor" key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("startAction.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", __args);
				// The Builder wrapper takes over the returned local reference and holds its own
				// reference, so the builder stays valid after this method returns.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the action wrapper, and so the handle passed in slot 0, alive until the
				// static call has returned.
				GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='startActionWithDefaults' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackAction']]"
		[Register ("startActionWithDefaults", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder StartActionWithDefaults (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction action)
		{
			// Follows the same path as StartAction but calls startActionWithDefaults. The two
			// differ only in which Java method produces the starting builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("startActionWithDefaults.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='startScreen' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackState']]"
		[Register ("startScreen", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder StartScreen (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState state)
		{
			// Screen counterpart of StartAction: it takes a TrackState instead of a TrackAction
			// and calls Java startScreen.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("startScreen.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='startScreenWithDefaults' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackState']]"
		[Register ("startScreenWithDefaults", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder StartScreenWithDefaults (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState state)
		{
			// Same call path as StartScreen, this time through Java startScreenWithDefaults.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("startScreenWithDefaults.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='TrackingData']/method[@name='startScreenWithVODScreenCategoryLayers' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackState']]"
		[Register ("startScreenWithVODScreenCategoryLayers", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder StartScreenWithVODScreenCategoryLayers (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState analyticsTrackState)
		{
			// Same call path as StartScreen, through Java startScreenWithVODScreenCategoryLayers.
			// Only the parameter name differs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (analyticsTrackState == null ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsTrackState).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("startScreenWithVODScreenCategoryLayers.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (analyticsTrackState);
			}
		}

		/// <summary>
		/// Wraps the nested Java class TrackingData$Builder. The class is sealed, so no managed
		/// subclass can override its methods, and its Register attributes name no connector.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder has its own member table, keyed by the $Builder class name. Builder
			/// method IDs must come from this table, not from TrackingData's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder", typeof (Builder));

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

			/// <summary>
			/// Internal, so code outside this assembly cannot wrap a Java builder directly.
			/// Builders reach callers through the start methods and the setters, which wrap
			/// returned references with GetObject.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Ends a chain: Java build returns a TrackingData, which is wrapped with the same
			/// reference handoff as the start methods.
			/// </summary>
			[Register ("build", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData Build ()
			{
				const string __id = "build.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData;";
				// InvokeAbstractObjectMethod always makes a virtual Java call. With Builder
				// sealed, there is no subclass case that would need the nonvirtual path.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the error flag. The boolean is passed by value in its slot, so no reference is
			/// created and no cleanup is needed.
			/// </summary>
			[Register ("hasError", "(Z)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder HasError (bool hasError)
			{
				const string __id = "hasError.(Z)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hasError);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// String setter pattern: convert the argument to a local reference, make the call, and
			/// delete the reference in finally even if Java throws.
			/// </summary>
			[Register ("setCampaignId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetCampaignId (string campaignId)
			{
				const string __id = "setCampaignId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				// Created before the try, so the finally block always has a reference to delete.
				IntPtr native_campaignId = JNIEnv.NewString (campaignId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_campaignId);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Continue the chain with the builder returned here. If Java returns the same
					// builder object, GetObject hands back the existing wrapper.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_campaignId);
				}
			}

			/// <summary>
			/// Same string setter pattern, for setErrorDetail.
			/// </summary>
			[Register ("setErrorDetail", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetErrorDetail (string errorDetail)
			{
				const string __id = "setErrorDetail.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_errorDetail = JNIEnv.NewString (errorDetail);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_errorDetail);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_errorDetail);
				}
			}

			/// <summary>
			/// Same string setter pattern, for setErrorType.
			/// </summary>
			[Register ("setErrorType", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetErrorType (string errorType)
			{
				const string __id = "setErrorType.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_errorType = JNIEnv.NewString (errorType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_errorType);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_errorType);
				}
			}

			/// <summary>
			/// One of two SetPreviousScreen overloads; the other takes a TrackState. The Java name
			/// is shared, but the descriptors and __id keys differ, so each has its own method ID.
			/// A bare null argument does not compile, because null converts to both parameter
			/// types.
			/// </summary>
			[Register ("setPreviousScreen", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetPreviousScreen (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName screenName)
			{
				const string __id = "setPreviousScreen.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (screenName == null ? IntPtr.Zero : ((global::Java.Lang.Object) screenName).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (screenName);
				}
			}

			/// <summary>
			/// TrackState overload of SetPreviousScreen. A null state is passed as a null Java
			/// reference, and the wrapper is kept alive until the call ends.
			/// </summary>
			[Register ("setPreviousScreen", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetPreviousScreen (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState state)
			{
				const string __id = "setPreviousScreen.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Same string setter pattern, for setProgramChannel.
			/// </summary>
			[Register ("setProgramChannel", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetProgramChannel (string programChannel)
			{
				const string __id = "setProgramChannel.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_programChannel = JNIEnv.NewString (programChannel);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_programChannel);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_programChannel);
				}
			}

			/// <summary>
			/// The int goes in a jint slot (descriptor I), so no reference is created and no
			/// try/finally is needed.
			/// </summary>
			[Register ("setProgramIndex", "(I)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetProgramIndex (int programIndex)
			{
				const string __id = "setProgramIndex.(I)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (programIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same string setter pattern, for setProgramName.
			/// </summary>
			[Register ("setProgramName", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetProgramName (string programName)
			{
				const string __id = "setProgramName.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_programName = JNIEnv.NewString (programName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_programName);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_programName);
				}
			}

			/// <summary>
			/// Layer 1 has only this IValueEnum overload, whereas layers 2 to 4 also accept plain
			/// strings.
			/// </summary>
			[Register ("setScreenCategoryLayer1", "(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer1 (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum category)
			{
				const string __id = "setScreenCategoryLayer1.(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to get its handle. If an
					// implementation is not a Java.Lang.Object, the cast throws
					// InvalidCastException before any JNI call is made.
					__args [0] = new JniArgumentValue (category == null ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (category);
				}
			}

			/// <summary>
			/// Layers 2 to 4 each come as a pair, one taking a string and one an IValueEnum, chosen
			/// by the argument's static type. A bare null argument does not compile, because it
			/// matches both overloads equally.
			/// </summary>
			[Register ("setScreenCategoryLayer2", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer2 (string value)
			{
				const string __id = "setScreenCategoryLayer2.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// IValueEnum overload for layer 2. It borrows the object's handle instead of creating
			/// a string reference.
			/// </summary>
			[Register ("setScreenCategoryLayer2", "(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer2 (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum category)
			{
				const string __id = "setScreenCategoryLayer2.(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (category == null ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (category);
				}
			}

			/// <summary>
			/// String overload for layer 3, using the local reference and finally cleanup pattern.
			/// </summary>
			[Register ("setScreenCategoryLayer3", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer3 (string value)
			{
				const string __id = "setScreenCategoryLayer3.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// IValueEnum overload for layer 3, with the same cast rule as layer 1.
			/// </summary>
			[Register ("setScreenCategoryLayer3", "(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer3 (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum category)
			{
				const string __id = "setScreenCategoryLayer3.(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (category == null ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (category);
				}
			}

			/// <summary>
			/// String overload for layer 4. The parameter is named category, but the argument is
			/// converted as a string.
			/// </summary>
			[Register ("setScreenCategoryLayer4", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer4 (string category)
			{
				const string __id = "setScreenCategoryLayer4.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_category = JNIEnv.NewString (category);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_category);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_category);
				}
			}

			/// <summary>
			/// IValueEnum overload for layer 4. A null category is sent to Java as a null
			/// reference.
			/// </summary>
			[Register ("setScreenCategoryLayer4", "(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenCategoryLayer4 (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum category)
			{
				const string __id = "setScreenCategoryLayer4.(Lmobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (category == null ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (category);
				}
			}

			/// <summary>
			/// Same string setter pattern, for setScreenContext.
			/// </summary>
			[Register ("setScreenContext", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenContext (string screenContext)
			{
				const string __id = "setScreenContext.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_screenContext = JNIEnv.NewString (screenContext);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_screenContext);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_screenContext);
				}
			}

			/// <summary>
			/// Same string setter pattern, for setScreenMessageInfo.
			/// </summary>
			[Register ("setScreenMessageInfo", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenMessageInfo (string screenMessageInfo)
			{
				const string __id = "setScreenMessageInfo.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				IntPtr native_screenMessageInfo = JNIEnv.NewString (screenMessageInfo);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_screenMessageInfo);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_screenMessageInfo);
				}
			}

			/// <summary>
			/// Takes a ScreenName wrapper, not a string. Its handle is borrowed for the call and
			/// sent as a null Java reference when screenName is null.
			/// </summary>
			[Register ("setScreenName", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder SetScreenName (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName screenName)
			{
				const string __id = "setScreenName.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (screenName == null ? IntPtr.Zero : ((global::Java.Lang.Object) screenName).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the screenName wrapper reachable until the Java call that used its raw
					// handle has returned.
					GC.KeepAlive (screenName);
				}
			}
		}

	}
}
