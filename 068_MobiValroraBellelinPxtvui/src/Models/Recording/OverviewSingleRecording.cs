/*
 * Wraps a Java class as a managed peer so C# code can read and write an end date, a production
 * date and a runtime in minutes on it, and ask it for a description string built from an Android
 * Context. Each managed property or method calls the matching Java method through JNI, looking it
 * up by its signature in the shared _members table. Calls also run the other way: the static n_
 * callbacks receive calls from Java, find the managed peer for the Java object and forward to the
 * managed property or method. The Get...Handler methods build those callback delegates on first
 * use and cache them in the static cb_ fields, and the Register attributes name these handlers.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/OverviewSingleRecording", DoNotGenerateAcw = true)]
	public class OverviewSingleRecording : BaseOverviewRecording {
		/// <summary>
		/// Each cached callback delegate starts null and is filled by its Get...Handler method the
		/// first time that method runs.
		/// </summary>
		static Delegate cb_getEnd;
		static Delegate cb_setEnd_Ljava_util_Date_;
		static Delegate cb_getProductionDate;
		static Delegate cb_setProductionDate_Ljava_util_Date_;
		static Delegate cb_getRuntimeMinutes;
		static Delegate cb_setRuntimeMinutes_I;
		static Delegate cb_getRecordingDescription_Landroid_content_Context_;

		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator
		{
			get
			{
				// Reads the static Java CREATOR field and wraps it. TransferLocalRef hands the
				// local reference over to the returned wrapper, so it is not released here.
				return (Android.OS.IParcelableCreator)GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object and creates nothing on the Java side; transfer says
		/// whether this wrapper takes ownership of the reference.
		/// </summary>
		protected OverviewSingleRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OverviewSingleRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes three steps in this order. StartCreateInstance makes the Java object
			// for the runtime type from GetType, SetHandle binds it to this peer, and
			// FinishCreateInstance runs the ()V constructor on it.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe OverviewSingleRecording (Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a zero handle, which Java sees as null.
				args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : @in.Handle);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI calls return, so its handle stays
				// valid while Java uses it.
				GC.KeepAlive (@in);
			}
		}

		static Delegate GetGetEndHandler ()
		{
			// The delegate is built on first request and the same cached instance is returned
			// afterwards.
			if (cb_getEnd == null)
				cb_getEnd = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEnd));
			return cb_getEnd;
		}

		static IntPtr n_GetEnd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this. The lookup
			// returns the managed peer for that Java object.
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the Date. A null End becomes a zero handle,
			// which Java sees as null.
			return JNIEnv.ToLocalJniHandle (recording.End);
		}

		static Delegate GetSetEnd_Ljava_util_Date_Handler ()
		{
			if (cb_setEnd_Ljava_util_Date_ == null)
				cb_setEnd_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEnd_Ljava_util_Date_));
			return cb_setEnd_Ljava_util_Date_;
		}

		static void n_SetEnd_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_end)
		{
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_end comes back as null, so a Java null passed to setEnd becomes a null
			// End.
			var end = GetObject<Java.Util.Date> (native_end, JniHandleOwnership.DoNotTransfer);
			recording.End = end;
		}

		public virtual unsafe Java.Util.Date End
		{
			[Register ("getEnd", "()Ljava/util/Date;", "GetGetEndHandler")]
			get
			{
				// Calls the virtual Java getter, so an override in a Java subclass is used. The
				// returned local reference passes to the Date wrapper.
				return GetObject<Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEnd.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnd", "(Ljava/util/Date;)V", "GetSetEnd_Ljava_util_Date_Handler")]
			set
			{
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// The value goes to Java as its handle, or as zero when null. KeepAlive in the
					// finally block holds the wrapper until the call returns.
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnd.(Ljava/util/Date;)V", this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetProductionDateHandler ()
		{
			if (cb_getProductionDate == null)
				cb_getProductionDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProductionDate));
			return cb_getProductionDate;
		}

		static IntPtr n_GetProductionDate (IntPtr jnienv, IntPtr native__this)
		{
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (recording.ProductionDate);
		}

		static Delegate GetSetProductionDate_Ljava_util_Date_Handler ()
		{
			if (cb_setProductionDate_Ljava_util_Date_ == null)
				cb_setProductionDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetProductionDate_Ljava_util_Date_));
			return cb_setProductionDate_Ljava_util_Date_;
		}

		static void n_SetProductionDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productionDate)
		{
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var productionDate = GetObject<Java.Util.Date> (native_productionDate, JniHandleOwnership.DoNotTransfer);
			recording.ProductionDate = productionDate;
		}

		public virtual unsafe Java.Util.Date ProductionDate
		{
			[Register ("getProductionDate", "()Ljava/util/Date;", "GetGetProductionDateHandler")]
			get
			{
				// Follows the same pattern as End: a virtual Java call whose returned local
				// reference passes to a new Date wrapper.
				return GetObject<Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProductionDate.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProductionDate", "(Ljava/util/Date;)V", "GetSetProductionDate_Ljava_util_Date_Handler")]
			set
			{
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProductionDate.(Ljava/util/Date;)V", this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetRuntimeMinutesHandler ()
		{
			if (cb_getRuntimeMinutes == null)
				cb_getRuntimeMinutes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRuntimeMinutes));
			return cb_getRuntimeMinutes;
		}

		static int n_GetRuntimeMinutes (IntPtr jnienv, IntPtr native__this)
		{
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int crosses JNI unchanged, so no handle conversion is needed, unlike the Date
			// callbacks.
			return recording.RuntimeMinutes;
		}

		static Delegate GetSetRuntimeMinutes_IHandler ()
		{
			if (cb_setRuntimeMinutes_I == null)
				cb_setRuntimeMinutes_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetRuntimeMinutes_I));
			return cb_setRuntimeMinutes_I;
		}

		static void n_SetRuntimeMinutes_I (IntPtr jnienv, IntPtr native__this, int runtimeMinutes)
		{
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			recording.RuntimeMinutes = runtimeMinutes;
		}

		public virtual unsafe int RuntimeMinutes
		{
			[Register ("getRuntimeMinutes", "()I", "GetGetRuntimeMinutesHandler")]
			get
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRuntimeMinutes.()I", this, null);
			}
			[Register ("setRuntimeMinutes", "(I)V", "GetSetRuntimeMinutes_IHandler")]
			set
			{
				// No KeepAlive is needed here because only a primitive is passed and no managed
				// object handle has to stay valid.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRuntimeMinutes.(I)V", this, args);
			}
		}

		static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getRecordingDescription_Landroid_content_Context_ == null)
				cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetRecordingDescription_Landroid_content_Context_));
			return cb_getRecordingDescription_Landroid_content_Context_;
		}

		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var recording = GetObject<OverviewSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (recording.GetRecordingDescription (context));
		}

		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public override unsafe string GetRecordingDescription (Android.Content.Context context)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a zero handle, which Java sees as null.
				args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecordingDescription.(Landroid/content/Context;)Ljava/lang/String;", this, args);
				// GetString converts the returned Java string to a managed string and takes
				// ownership of the local reference.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every accessor, constructor and
		/// threshold property above reads this shared table, so its class name must match the one
		/// in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/OverviewSingleRecording", typeof (OverviewSingleRecording));
	}
}
