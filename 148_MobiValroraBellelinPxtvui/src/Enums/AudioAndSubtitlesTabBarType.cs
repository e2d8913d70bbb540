/*
 * Wraps the Java enum AudioAndSubtitlesTabBarType, with its constants AUDIO and SUBTITLES, for use
 * from .NET. Each constant is read from its static field through GetEntry. TitleId calls the Java
 * getter directly on the wrapped constant, and Entries, ValueOf and Values call the enum's static
 * methods. Every JNI local reference that comes back goes to GetObject or GetArray with
 * TransferLocalRef, so it is released once wrapped.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {

	[Register ("mobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType", DoNotGenerateAcw=true)]
	public sealed class AudioAndSubtitlesTabBarType : Java.Lang.Enum {

		/// <summary>
		/// This is the field key suffix: "AUDIO" plus this gives
		/// "AUDIO.Lmobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType;".
		/// </summary>
		const string EntrySignature = ".Lmobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType;";

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType", typeof (AudioAndSubtitlesTabBarType));

		static AudioAndSubtitlesTabBarType GetEntry (string fieldName)
		{
			return GetObject<AudioAndSubtitlesTabBarType> (_members.StaticFields.GetObjectValue (fieldName + EntrySignature).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("AUDIO")]
		public static AudioAndSubtitlesTabBarType Audio => GetEntry ("AUDIO");

		[Register ("SUBTITLES")]
		public static AudioAndSubtitlesTabBarType Subtitles => GetEntry ("SUBTITLES");

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the base class is given
		/// this Java class and this managed type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The constructor is internal, so wrappers come only from the runtime, for example through
		/// GetEntry, ValueOf or Values.
		/// </summary>
		internal AudioAndSubtitlesTabBarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the Kotlin EnumEntries list of all constants, obtained from the static
		/// getEntries method and wrapped as an interface.
		/// </summary>
		public static unsafe Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				var result = _members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null);
				return GetObject<Kotlin.Enums.IEnumEntries> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int TitleId {
			[Register ("getTitleId", "()I", "")]
			get {
				// A nonvirtual call runs the getter declared on this Java enum class and returns
				// its int unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTitleId.()I", this, null);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType;", "")]
		public static unsafe AudioAndSubtitlesTabBarType ValueOf (string value)
		{
			// The Java string is a local reference, and it is deleted in finally even when valueOf
			// throws.
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType;", args);
				return GetObject<AudioAndSubtitlesTabBarType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType;", "")]
		public static unsafe AudioAndSubtitlesTabBarType[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/AudioAndSubtitlesTabBarType;", null);
			return (AudioAndSubtitlesTabBarType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (AudioAndSubtitlesTabBarType));
		}
	}
}
