/*
 * Wraps the Java enum AudioLanguage for .NET and also exposes it through ILanguageEnum. Its
 * fourteen constants come in pairs, each name with an AD-suffixed twin, and each is fetched by
 * reading its static field on access. IsAD calls the Java getter without virtual dispatch.
 * LanguageResource and GetLanguageCode are invoked with virtual dispatch, so the constant's own
 * Java implementation answers. Entries, ValueOf and Values call the enum's static methods, and
 * every returned local reference is handed to GetObject or GetArray for release.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {

	[Register ("mobi/valrora/bellelin/pxtvui/enums/AudioLanguage", DoNotGenerateAcw=true)]
	public sealed class AudioLanguage : Java.Lang.Enum, Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum {

		/// <summary>
		/// "DUTCH" plus this suffix gives the key
		/// "DUTCH.Lmobi/valrora/bellelin/pxtvui/enums/AudioLanguage;" that GetEntry uses.
		/// </summary>
		const string EntrySignature = ".Lmobi/valrora/bellelin/pxtvui/enums/AudioLanguage;";

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/AudioLanguage", typeof (AudioLanguage));

		/// <summary>
		/// There is no caching here: every property access reads the field again over JNI.
		/// </summary>
		static AudioLanguage GetEntry (string fieldName)
		{
			return GetObject<AudioLanguage> (_members.StaticFields.GetObjectValue (fieldName + EntrySignature).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("DUTCH")]
		public static AudioLanguage Dutch => GetEntry ("DUTCH");

		[Register ("DUTCHAD")]
		public static AudioLanguage Dutchad => GetEntry ("DUTCHAD");

		[Register ("ENGLISH")]
		public static AudioLanguage English => GetEntry ("ENGLISH");

		[Register ("ENGLISHAD")]
		public static AudioLanguage Englishad => GetEntry ("ENGLISHAD");

		[Register ("FRENCH")]
		public static AudioLanguage French => GetEntry ("FRENCH");

		[Register ("FRENCHAD")]
		public static AudioLanguage Frenchad => GetEntry ("FRENCHAD");

		[Register ("GERMAN")]
		public static AudioLanguage German => GetEntry ("GERMAN");

		[Register ("GERMANAD")]
		public static AudioLanguage Germanad => GetEntry ("GERMANAD");

		[Register ("ITALIAN")]
		public static AudioLanguage Italian => GetEntry ("ITALIAN");

		[Register ("ITALIANAD")]
		public static AudioLanguage Italianad => GetEntry ("ITALIANAD");

		[Register ("ORIGINAL")]
		public static AudioLanguage Original => GetEntry ("ORIGINAL");

		[Register ("ORIGINALAD")]
		public static AudioLanguage Originalad => GetEntry ("ORIGINALAD");

		[Register ("SPANISH")]
		public static AudioLanguage Spanish => GetEntry ("SPANISH");

		[Register ("SPANISHAD")]
		public static AudioLanguage Spanishad => GetEntry ("SPANISHAD");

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
		/// Wraps an existing Java constant; only the runtime calls it.
		/// </summary>
		internal AudioLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				var result = _members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null);
				return GetObject<Kotlin.Enums.IEnumEntries> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the boolean from the Java isAD method declared on this class; it is not derived
		/// from the constant's name on the .NET side.
		/// </summary>
		public unsafe bool IsAD {
			[Register ("isAD", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAD.()Z", this, null);
			}
		}

		public unsafe int LanguageResource {
			[Register ("getLanguageResource", "()I", "")]
			get {
				// This is invoked with virtual dispatch, so a Java constant that overrides
				// getLanguageResource supplies its own value.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getLanguageResource.()I", this, null);
			}
		}

		[Register ("getLanguageCode", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetLanguageCode ()
		{
			// This uses the same virtual dispatch as LanguageResource. The returned Java string
			// array is converted into a managed string array, and GetArray releases the array's
			// local reference.
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLanguageCode.()[Ljava/lang/String;", this, null);
			return (string[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AudioLanguage;", "")]
		public static unsafe AudioLanguage ValueOf (string value)
		{
			// The finally block deletes the Java string even when valueOf throws for a name
			// outside the fourteen constants.
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AudioLanguage;", args);
				return GetObject<AudioLanguage> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/AudioLanguage;", "")]
		public static unsafe AudioLanguage[] Values ()
		{
			// Fetches the array of all constants from the static values method before it is
			// converted to wrappers.
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/AudioLanguage;", null);
			return (AudioLanguage[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (AudioLanguage));
		}
	}
}
