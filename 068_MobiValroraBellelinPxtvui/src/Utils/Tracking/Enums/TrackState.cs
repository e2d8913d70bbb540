/*
 * Binds the Java enum TrackState so that managed code can read its constants, look one up by name,
 * list all of them and read each one's string value. Each static property reads one public static
 * field of the Java class through the shared _members lookup and wraps the returned reference in a
 * managed peer. Value calls the Java instance method, while ValueOf and Values call the Java
 * static methods. The explicit IValueEnum member routes callers who only know the interface to the
 * same Value call. Every call crosses JNI, and nothing is cached on the managed side.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']"
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState", DoNotGenerateAcw=true)]
    public sealed class TrackState : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

        /// <summary>
        /// Each constant property works the same way: every read performs a fresh JNI static-field
        /// read, so reading Cast inside a loop of ten iterations makes ten JNI calls. The Register
        /// text is the exact Java field name.
        /// </summary>
        [Register ("CAST")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Cast {
            get {
                // The field id is the Java field name, a dot, then the JNI type descriptor of the
                // field. Here that is "CAST" followed by the TrackState class descriptor. A
                // Java-side rename shows up only at run time, when this lookup fails.
                const string __id = "CAST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                // GetObjectValue returns a local JNI reference to the constant. The first static
                // access also makes the JVM initialize the TrackState class, which creates all its
                // constants.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef passes ownership of the local reference to GetObject, which
                // releases it. This getter must therefore not delete __v itself, or the reference
                // would be freed twice.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// DEVICE_MANAGEMENT and SETTINGS_DEVICE_MANAGEMENT further down are different Java fields,
        /// so they read different constants even though their names overlap.
        /// </summary>
        [Register ("DEVICE_MANAGEMENT")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState DeviceManagement {
            get {
                const string __id = "DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                // Same read-and-wrap pattern as Cast; only the __id string differs. That string,
                // not the C# property name, decides which Java field is read.
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("HOMESCREEN")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Homescreen {
            get {
                const string __id = "HOMESCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// LINE_NUMBER is a separate constant from SETTINGS_LINE_NUMBER below, and each getter
        /// reads only its own field.
        /// </summary>
        [Register ("LINE_NUMBER")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LineNumber {
            get {
                const string __id = "LINE_NUMBER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("LIVE_TV")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LiveTv {
            get {
                const string __id = "LIVE_TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// LOCATION_PERMISSION and LOCATION_PERMISSION_INFO are two fields. The __id strings differ
        /// only by their suffix, so a mistyped suffix would silently read the other constant.
        /// </summary>
        [Register ("LOCATION_PERMISSION")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LocationPermission {
            get {
                const string __id = "LOCATION_PERMISSION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("LOCATION_PERMISSION_INFO")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LocationPermissionInfo {
            get {
                const string __id = "LOCATION_PERMISSION_INFO.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("NO_TV_CUSTOMER_SCREEN")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState NoTvCustomerScreen {
            get {
                const string __id = "NO_TV_CUSTOMER_SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The C# name VelreViaDetailsPage is only the managed spelling; the lookup uses
        /// VELREVIA_DETAILS_PAGE from __id.
        /// </summary>
        [Register ("VELREVIA_DETAILS_PAGE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState VelreViaDetailsPage {
            get {
                const string __id = "VELREVIA_DETAILS_PAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The PARENTAL_ properties that follow are independent constants, and each one does its
        /// own field read on every access.
        /// </summary>
        [Register ("PARENTAL_AGE_RESTRICTION")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalAgeRestriction {
            get {
                const string __id = "PARENTAL_AGE_RESTRICTION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PARENTAL_CODE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalCode {
            get {
                const string __id = "PARENTAL_CODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// PARENTAL_CONTROL, PARENTAL_CONTROL_DIALOG and PARENTAL_CONTROL_HELP share a prefix but
        /// are three separate Java fields.
        /// </summary>
        [Register ("PARENTAL_CONTROL")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalControl {
            get {
                const string __id = "PARENTAL_CONTROL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PARENTAL_CONTROL_DIALOG")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalControlDialog {
            get {
                const string __id = "PARENTAL_CONTROL_DIALOG.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PARENTAL_CONTROL_HELP")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalControlHelp {
            get {
                const string __id = "PARENTAL_CONTROL_HELP.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PARENTAL_ONBOARDING")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalOnboarding {
            get {
                const string __id = "PARENTAL_ONBOARDING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// PROGRAM_DETAILS and SERIES_DETAIL are spelled differently (DETAILS versus DETAIL), so
        /// any new __id must match the Java name letter for letter.
        /// </summary>
        [Register ("PROGRAM_DETAILS")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ProgramDetails {
            get {
                const string __id = "PROGRAM_DETAILS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RECORDINGS_OVERVIEW")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState RecordingsOverview {
            get {
                const string __id = "RECORDINGS_OVERVIEW.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SEND_FEEDBACK")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SendFeedback {
            get {
                const string __id = "SEND_FEEDBACK.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SERIES_DETAIL")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SeriesDetail {
            get {
                const string __id = "SERIES_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// SETTINGS and the SETTINGS_ constants after it are separate fields. Reading Settings
        /// yields only the SETTINGS constant.
        /// </summary>
        [Register ("SETTINGS")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Settings {
            get {
                const string __id = "SETTINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SETTINGS_DEVICE_MANAGEMENT")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsDeviceManagement {
            get {
                const string __id = "SETTINGS_DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SETTINGS_LINE_NUMBER")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsLineNumber {
            get {
                const string __id = "SETTINGS_LINE_NUMBER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like the other getters, the value comes from the Java field each time; the managed side
        /// keeps no copy of it.
        /// </summary>
        [Register ("SETTINGS_MOBILE_DATA_USAGE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsMobileDataUsage {
            get {
                const string __id = "SETTINGS_MOBILE_DATA_USAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SETTINGS_TERMS_CONDITIONS")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsTermsConditions {
            get {
                const string __id = "SETTINGS_TERMS_CONDITIONS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SPLASH")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Splash {
            get {
                const string __id = "SPLASH.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("STOP_ONGOING_EPISODE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState StopOngoingEpisode {
            get {
                const string __id = "STOP_ONGOING_EPISODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// TERMS_CONDITIONS, SETTINGS_TERMS_CONDITIONS and TERMS_CONDITIONS_ADVANTAGE are three
        /// distinct constants read from three fields.
        /// </summary>
        [Register ("TERMS_CONDITIONS")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState TermsConditions {
            get {
                const string __id = "TERMS_CONDITIONS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("TERMS_CONDITIONS_ADVANTAGE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState TermsConditionsAdvantage {
            get {
                const string __id = "TERMS_CONDITIONS_ADVANTAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("TV_GUIDE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState TvGuide {
            get {
                const string __id = "TV_GUIDE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("VOD")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Vod {
            get {
                const string __id = "VOD.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// WC_DETAIL is the last property here. The order of properties in this file does not
        /// define the order of the Java constants.
        /// </summary>
        [Register ("WC_DETAIL")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState WcDetail {
            get {
                const string __id = "WC_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Returns the raw JNI handle of the TrackState Java class held by _members. The new
        /// modifier hides the class_ref inherited from Java.Lang.Enum, so code in this type gets
        /// the TrackState class and not the base enum class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Maps the slash-separated Java class name to this managed type. All field and method
        /// lookups in this class resolve their __id strings through it. As a static field
        /// initializer it runs before any static member is used, even though it is declared after
        /// the properties.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState", typeof (TrackState));

        /// <summary>
        /// Instance calls such as Value resolve their method ids against TrackState through this
        /// override, not against the base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this identifies the Java class and managed type that this
        /// binding maps to. The Java.Lang.Object base uses them when it decides how to dispatch
        /// calls on a peer.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when GetObject wraps a Java handle. Because it is not public, TrackState instances
        /// come only from Java, through the getters, ValueOf and Values.
        /// </summary>
        internal TrackState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/method[@name='value' and count(parameter)=0]"
        [Register ("value", "()Ljava/lang/String;", "")]
        public unsafe string Value ()
        {
            // The descriptor "()Ljava/lang/String;" means the method takes no arguments and
            // returns a Java String.
            const string __id = "value.()Ljava/lang/String;";
        
            // Dispatches virtually on this Java object with no arguments (null), so if a constant
            // carries its own body for value(), that body runs.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Converts the returned Java string to a managed string and releases its local
            // reference.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ValueOf (string name)
        {
            // Creates a local Java string from name. It has to be deleted afterwards, which the
            // finally block does.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // A one-slot argument buffer on the stack matches the single String parameter of
                // valueOf.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                // Calls the static Java valueOf. For a Java enum, this matches the constant name
                // exactly and case-sensitively, so "TV_GUIDE" finds TvGuide and "tv_guide" makes
                // the Java side throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws, so the local string reference is freed on both
                // the success path and the failure path.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState[] Values ()
        {
            // The descriptor "()[L...TrackState;" means no arguments and an array of TrackState
            // returned.
            const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
            // Java values() returns a new array that lists the constants in their Java declaration
            // order.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray builds a managed TrackState array from the Java array, wrapping each
            // element, and releases the array's local reference.
            return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState));
        }

        /// <summary>
        /// Satisfies IValueEnum by calling Value() and converting the string through
        /// Java.Lang.Object's conversion from string. Interface callers therefore get a Java object
        /// holding the same text.
        /// </summary>
        global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value() => (global::Java.Lang.Object) this.Value ();
    }
}
