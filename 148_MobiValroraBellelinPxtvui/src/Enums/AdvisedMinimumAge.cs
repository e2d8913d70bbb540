/*
 * Exposes the Java enum class AdvisedMinimumAge to .NET as a wrapper over JNI. Each named constant
 * is fetched by reading the matching static field through the shared _members table. The instance
 * getters call the Java getters on the wrapped constant without virtual dispatch. ValueOf, Values
 * and Entries reach the enum's static methods, and every JNI local reference that comes back is
 * handed to GetObject or JNIEnv.GetArray, which take ownership of it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {

	[Register ("mobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge", DoNotGenerateAcw=true)]
	public sealed class AdvisedMinimumAge : Java.Lang.Enum {

		/// <summary>
		/// Appended to a constant's name to form the field key JNI needs: the name, a dot, then the
		/// type descriptor. For example "RATED10" becomes
		/// "RATED10.Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;".
		/// </summary>
		const string EntrySignature = ".Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge", typeof (AdvisedMinimumAge));

		/// <summary>
		/// Reads the static field on every call, with no caching on the .NET side. TransferLocalRef
		/// lets the wrapper take over and release the local reference that the field read produced.
		/// </summary>
		static AdvisedMinimumAge GetEntry (string fieldName)
		{
			return GetObject<AdvisedMinimumAge> (_members.StaticFields.GetObjectValue (fieldName + EntrySignature).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("RATED10")]
		public static AdvisedMinimumAge Rated10 => GetEntry ("RATED10");

		[Register ("RATED12")]
		public static AdvisedMinimumAge Rated12 => GetEntry ("RATED12");

		[Register ("RATED16")]
		public static AdvisedMinimumAge Rated16 => GetEntry ("RATED16");

		[Register ("RATED18")]
		public static AdvisedMinimumAge Rated18 => GetEntry ("RATED18");

		[Register ("RATEDALL")]
		public static AdvisedMinimumAge Ratedall => GetEntry ("RATEDALL");

		[Register ("UNDEFINED")]
		public static AdvisedMinimumAge Undefined => GetEntry ("UNDEFINED");

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Only the binding runtime builds instances, each wrapping an existing Java constant;
		/// transfer says whether the wrapper owns the reference.
		/// </summary>
		internal AdvisedMinimumAge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns a boxed Java Integer rather than an int, so a null from the Java getter comes
		/// back as null.
		/// </summary>
		public unsafe Java.Lang.Integer Age {
			[Register ("getAge", "()Ljava/lang/Integer;", "")]
			get {
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAge.()Ljava/lang/Integer;", this, null);
				return GetObject<Java.Lang.Integer> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				var result = _members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null);
				return GetObject<Kotlin.Enums.IEnumEntries> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int FullDescriptionRes {
			[Register ("getFullDescriptionRes", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFullDescriptionRes.()I", this, null);
			}
		}

		public unsafe int IconRes {
			[Register ("getIconRes", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIconRes.()I", this, null);
			}
		}

		public unsafe bool ShouldShowIcon {
			[Register ("getShouldShowIcon", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowIcon.()Z", this, null);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "")]
		public static unsafe AdvisedMinimumAge ValueOf (string value)
		{
			// The name becomes a Java string local reference, and the finally block deletes it
			// even when valueOf throws, for example on a name that matches no constant.
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", args);
				return GetObject<AdvisedMinimumAge> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "")]
		public static unsafe AdvisedMinimumAge[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", null);
			// The Java array is converted into a managed array of wrappers, and GetArray releases
			// the array's local reference.
			return (AdvisedMinimumAge[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (AdvisedMinimumAge));
		}
	}
}
