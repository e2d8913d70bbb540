/*
 * Makes a Java enum of recording states usable from managed code, as a Java.Lang.Enum peer that
 * also implements Parcelable. Every member goes through the shared static _members table.
 * Constants come from Java static fields. The id and category properties call Java getters on the
 * constant itself. ValueOf, Values and Entries call Java static methods. Each JNI local reference
 * that comes back is wrapped with TransferLocalRef, so the wrapper takes it over and frees it. The
 * nested Creator binds the Java Parcelable.Creator, which turns parcel data back into instances.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;


[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingStatus", DoNotGenerateAcw=true)]
public sealed class RecordingStatus : global::Java.Lang.Enum, global::Android.OS.IParcelable {
	/// <summary>
	/// JNI lookup table for the Java class named by the path string. Each call below passes a
	/// "name.signature" key, and the table resolves that key to the JNI field or method ID. Creator
	/// keeps its own table because it binds a different Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingStatus", typeof (RecordingStatus));
	
	/// <summary>
	/// Each get crosses JNI and reads the static field again. The key must match the Java field
	/// name and the enum's JNI type descriptor exactly, or the lookup fails at run time rather than
	/// at compile time.
	/// </summary>
	[Register ("PLANNED")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus Planned {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (_members.StaticFields.GetObjectValue ("PLANNED.Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus Playable {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (_members.StaticFields.GetObjectValue ("PLAYABLE.Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("RECORDED")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus Recorded {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (_members.StaticFields.GetObjectValue ("RECORDED.Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle of the bound Java class, for internal callers that need the jclass
	/// itself rather than a peer instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the Java.Lang.Object base the same lookup table, so base-class calls resolve against
	/// this enum's Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the base which Java class and managed type this binding
	/// stands for.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer decides whether the new peer owns the reference
	/// and later releases it. Because it is internal, outside code cannot create new constants and
	/// gets them only from the properties, ValueOf, Values or Entries.
	/// </summary>
	internal RecordingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Calls the Java getter nonvirtually on this constant's Java object and returns its int
	/// unchanged. Nothing is cached, so every access is a JNI call.
	/// </summary>
	public global::System.Int32 EmptyDrawableId {
		[Register ("getEmptyDrawableId", "()I", "")]
		get {
			const string __id = "getEmptyDrawableId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Read the same way as EmptyDrawableId, through its own Java getter; the two values are
	/// independent of each other.
	/// </summary>
	public global::System.Int32 EmptyMessageId {
		[Register ("getEmptyMessageId", "()I", "")]
		get {
			const string __id = "getEmptyMessageId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Kotlin's EnumEntries list of the constants in declaration order, fetched from the static
	/// getter on every access.
	/// </summary>
	public static global::Kotlin.Enums.IEnumEntries Entries {
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Per-constant int from getLabelId, read nonvirtually like the other id properties.
	/// </summary>
	public global::System.Int32 LabelId {
		[Register ("getLabelId", "()I", "")]
		get {
			const string __id = "getLabelId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Returns the tracking ScreenCategory peer for this constant. A null Java result comes back as
	/// null, because GetObject maps a zero handle to null.
	/// </summary>
	public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ScreenCategory {
		[Register ("getScreenCategory", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "")]
		get {
			const string __id = "getScreenCategory.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Per-constant int from getViewId, read the same way as the other id properties.
	/// </summary>
	public global::System.Int32 ViewId {
		[Register ("getViewId", "()I", "")]
		get {
			const string __id = "getViewId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Parcelable.describeContents, called with virtual dispatch, unlike the nonvirtual getters
	/// above, because it implements an interface method.
	/// </summary>
	[Register ("describeContents", "()I", "")]
	public unsafe int DescribeContents ()
	{
		const string __id = "describeContents.()I";
		return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
	}


	/// <summary>
	/// Turns the managed string into a Java string local reference and calls the static valueOf.
	/// The finally block deletes that reference even when valueOf throws. Matching is by exact
	/// constant name: ValueOf("PLANNED") gives the same constant as Planned, while "planned" makes
	/// the Java enum lookup throw IllegalArgumentException.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus ValueOf (string value)
	{
		var native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Each call gets a fresh Java array from values(), and JNIEnv.GetArray copies it into a new
	/// managed array of wrapped constants. Changing the returned array therefore leaves the enum
	/// and later results untouched.
	/// </summary>
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus [] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus));
	}

	/// <summary>
	/// A null parcel is passed as a zero handle, and the Java side decides what happens. flags is
	/// sent as its raw int value.
	/// </summary>
	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
	public unsafe void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
	{
		const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the managed Parcel wrapper reachable until the JNI call has returned, so it
			// cannot be finalized and free its handle mid-call.
			global::System.GC.KeepAlive (@out);
		}
	}

	/// <summary>
	/// Binds the Java creator that rebuilds RecordingStatus values from a parcel. It is the
	/// counterpart of WriteToParcel.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingStatus$Creator", DoNotGenerateAcw=true)]
	public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
		/// <summary>
		/// Separate lookup table keyed to the nested Java class, so method keys here resolve
		/// against the creator and not the enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingStatus$Creator", typeof (RecordingStatus.Creator));
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java creator reference, with the same ownership rule as the enum's
		/// internal constructor.
		/// </summary>
		internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call starts with no handle. A nonzero handle here means a Java object is
		/// already attached, so no second one may be made. Otherwise the steps run in a fixed
		/// order: StartCreateInstance allocates the Java object, SetHandle takes ownership of its
		/// local reference, and FinishCreateInstance runs the Java no-argument constructor on that
		/// handle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		/// <summary>
		/// Reads one value back from the parcel through the Java creator. The result is typed
		/// Java.Lang.Object, as IParcelableCreator requires. KeepAlive holds the parcel wrapper
		/// until the call finishes.
		/// </summary>
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", "")]
		public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel parcel)
		{
			const string __id = "createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Asks the Java creator for an array of the given size and copies it into a managed array.
		/// GetArray is told the element type is RecordingStatus, so the elements are wrapped as
		/// RecordingStatus peers behind the Java.Lang.Object[] return type.
		/// </summary>
		[Register ("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", "")]
		public unsafe global::Java.Lang.Object[] NewArray (int size)
		{
			const string __id = "newArray.(I)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus));
		}
	}
}
