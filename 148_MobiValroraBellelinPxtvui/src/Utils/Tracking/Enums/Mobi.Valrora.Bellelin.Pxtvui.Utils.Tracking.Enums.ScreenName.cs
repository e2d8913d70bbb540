/*
 * Gives .NET code thirty constants of a Java enum class of tracking screen names and lets them be
 * used through the IValueEnum interface. Every lookup uses the static _members table for that Java
 * class. The properties read static fields, ValueOf and Values call static methods, and Value()
 * calls the Java value() method on one constant with virtual dispatch. The explicit
 * IValueEnum.Value implementation reuses Value() and turns its string into a Java object, so code
 * working through IValueEnum sees the same text as a direct Value() call. Returned local
 * references are handed over with TransferLocalRef.
 */
using Android.Runtime;
using Java.Interop;
using __IntPtr = global::System.IntPtr;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName", DoNotGenerateAcw=true)]
public sealed partial class ScreenName : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

	/// <summary>
	/// Names the Java class by its JNI path. All field and method IDs used below are resolved
	/// against it, so the path must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName", typeof (ScreenName));

	/// <summary>
	/// The key is the field name, a dot, then its JNI type signature. For CAST, the part after the
	/// dot (L, the class path, then ;) declares an object of this enum class. GetObject wraps the
	/// returned local reference and takes it over with TransferLocalRef.
	/// </summary>
	[Register ("CAST")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? Cast => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("CAST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Field names are matched whole, so DEVICE_MANAGEMENT and DEVICE_SETTINGS below are separate
	/// lookups. A misspelt name compiles but fails when the property is read.
	/// </summary>
	[Register ("DEVICE_MANAGEMENT")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? DeviceManagement => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("DEVICE_SETTINGS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? DeviceSettings => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("DEVICE_SETTINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("FEEDBACK_SCREEN")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? FeedbackScreen => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("FEEDBACK_SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Each read of a property like this one does a new JNI static-field read and wraps the result,
	/// since nothing is stored on the .NET side. A loop that reads the same constant pays that cost
	/// every time.
	/// </summary>
	[Register ("GENERAL")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? General => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("GENERAL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("HOMESCREEN")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? Homescreen => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("HOMESCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("LINE_NUMBER")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? LineNumber => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("LINE_NUMBER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("LIVE_TV")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? LiveTv => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("LIVE_TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// LOCATION_PERMISSION and LOCATION_PERMISSION_INFO share a prefix, but each key carries the
	/// full field name up to the dot, so neither lookup can pick up the other field.
	/// </summary>
	[Register ("LOCATION_PERMISSION")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? LocationPermission => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("LOCATION_PERMISSION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("LOCATION_PERMISSION_INFO")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? LocationPermissionInfo => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("LOCATION_PERMISSION_INFO.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("MOBILE_DATA_SETTINGS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? MobileDataSettings => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("MOBILE_DATA_SETTINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// The C# property name can change freely. Only the [Register] string and the field name in the
	/// key tie a property to its Java field.
	/// </summary>
	[Register ("MY_VIDEOS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? MyVideos => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("MY_VIDEOS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("NO_TV_CUSTOMER_SCREEN")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? NoTvCustomerScreen => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("NO_TV_CUSTOMER_SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("VELREVIA_DETAIL_PAGE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? VelreViaDetailPage => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("VELREVIA_DETAIL_PAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("PARENTAL_CONTROL_DIALOG")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? ParentalControlDialog => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_DIALOG.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("PARENTAL_CONTROL_HELP")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? ParentalControlHelp => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_HELP.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("PROGRAM_DETAIL")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? ProgramDetail => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("PROGRAM_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("RECORDINGS_OVERVIEW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? RecordingsOverview => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("RECORDINGS_OVERVIEW.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SEARCH_EXPLORE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? SearchExplore => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("SEARCH_EXPLORE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// SEARCH_EXPLORE_WALL is a field of its own, separate from SEARCH_EXPLORE above. The same
	/// holds for TERMS_CONDITIONS_ADVANTAGE and TERMS_CONDITIONS below.
	/// </summary>
	[Register ("SEARCH_EXPLORE_WALL")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? SearchExploreWall => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("SEARCH_EXPLORE_WALL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SEARCH_RESULTS_LIST")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? SearchResultsList => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("SEARCH_RESULTS_LIST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SERIES_DETAIL")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? SeriesDetail => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("SERIES_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SETTINGS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? Settings => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("SETTINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SPLASH")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? Splash => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("SPLASH.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("STOP_ONGOING_EPISODE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? StopOngoingEpisode => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("STOP_ONGOING_EPISODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("TERMS_CONDITIONS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? TermsConditions => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("TERMS_CONDITIONS_ADVANTAGE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? TermsConditionsAdvantage => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS_ADVANTAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("TV_GUIDE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? TvGuide => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("TV_GUIDE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("VOD")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? Vod => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("WC_DETAIL")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? WcDetail => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (_members.StaticFields.GetObjectValue ("WC_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Returns the JNI class handle that _members owns. Callers only borrow it.
	/// </summary>
	internal static __IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class this type's member table, so instance calls are resolved against the
	/// ScreenName Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType come from _members, the same table JniPeerMembers returns,
	/// so they name this Java class and this managed type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override __IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used when an existing Java constant is wrapped, for instance by the GetObject calls above.
	/// The transfer argument says whether the wrapper takes over the given reference.
	/// </summary>
	internal ScreenName (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenName']/method[@name='value' and count(parameter)=0]"
	[Register ("value", "()Ljava/lang/String;", "")]
	public unsafe string Value ()
	{
		// InvokeAbstractObjectMethod dispatches virtually, so if a constant has its own body for
		// value(), that body runs. Unlike the getValue getter in the other screen enums, this is a
		// method named value(). The Java string is converted to .NET, and its local reference is
		// released through TransferLocalRef.
		try {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", "")]
	[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046", Justification = "ScreenName constructors are not trimmable")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? ValueOf (string? name)
	{
		// NewString creates a Java copy of name as a local reference. The finally block deletes it
		// even when valueOf throws.
		nint native_name = JNIEnv.NewString (name);
		try {
			// One JNI argument slot on the stack carries that string to the static valueOf.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java enum valueOf matches the constant name exactly. ValueOf("TV_GUIDE") gives the
			// same constant as TvGuide, while "tv_guide", "TvGuide" or an unknown name makes Java
			// throw IllegalArgumentException, which reaches the caller. The text returned by
			// Value() is not what this method matches.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenName']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", "")]
	[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenName constructors are not trimmable")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046", Justification = "ScreenName constructors are not trimmable")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName [] Values ()
	{
		try {
			// The static values method returns a new Java array of all constants in declaration
			// order. JNIEnv.GetArray copies it into a managed ScreenName[] of wrappers and
			// releases the array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName))!;
		} finally {
		}
	}

	/// <summary>
	/// Meets IValueEnum's Value() requirement, which returns a Java object rather than a .NET
	/// string. It is explicit so that it does not clash with the public Value() above, which
	/// returns string.
	/// </summary>
	global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value()
	{
		// Value() yields a .NET string. The cast to Java.Lang.Object goes through the string
		// conversion operator that Java.Lang.Object defines, which makes a Java string object
		// holding the same text.
		return (global::Java.Lang.Object)Value ()?.ToString();
	}
}
