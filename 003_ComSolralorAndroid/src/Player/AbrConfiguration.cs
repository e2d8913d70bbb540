/*
 * Exposes a Java adaptive-bitrate settings class, and the builder that fills it, to managed code
 * through JNI. Each property reads or writes one Java field on every access. Each method forwards
 * to the Java method with the same name. AbrConfiguration holds the values, can be written to an
 * Android Parcel, and hands out a Builder through Update. Builder starts empty or from an existing
 * configuration, takes chained setter calls that each return a Builder, and yields a configuration
 * from Get. Every member resolves its JNI field or method through the class's static _members
 * table, and the n_ methods carry calls that come back from Java into managed overrides.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	[global::Android.Runtime.Register ("com/solralor/android/player/AbrConfiguration", DoNotGenerateAcw=true)]
	public partial class AbrConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='bandwidthFraction']"
		[Register ("bandwidthFraction")]
		public float BandwidthFraction {
			// Reads the field straight from the Java object on every access, keyed as
			// "name.descriptor": "bandwidthFraction.F" is field bandwidthFraction with JNI type F,
			// a Java float, so nothing is cached on the managed side.
			get {
				return _members.InstanceFields.GetSingleValue ("bandwidthFraction.F", this);
			}
			set {
				// Writes the Java field directly with no managed range check, so any float,
				// including NaN or a negative value, is stored exactly as given and is seen by the
				// Java code on its next read.
				_members.InstanceFields.SetValue ("bandwidthFraction.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='bytesThreshold']"
		[Register ("bytesThreshold")]
		public int BytesThreshold {
			get {
				return _members.InstanceFields.GetInt32Value ("bytesThreshold.I", this);
			}
			set {
				// Stores the int as given; the managed side checks no bounds, so zero or a
				// negative byte count reaches the Java object unchanged.
				_members.InstanceFields.SetValue ("bytesThreshold.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Each read looks up the static CREATOR field again, so two reads can give two
			// different wrapper instances for the same Java object.
			get {
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, which then owns and releases it; the trailing ! only quiets nullable
				// analysis, so a null Java field still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_MANUAL_SELECTION']"
		[Register ("DEFAULT_MANUAL_SELECTION")]
		public static global::Com.Google.Android.Exoplayer2.Format DefaultManualSelection {
			// Reads the static field on each access rather than keeping a copy, so the wrapper
			// always reflects the Java field as it is at that moment.
			get {
				// The Format type comes from the ExoPlayer library; ownership of the local
				// reference passes to the wrapper in the same way as for Creator.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (_members.StaticFields.GetObjectValue ("DEFAULT_MANUAL_SELECTION.Lcom/google/android/exoplayer2/Format;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='degradationPenalty']"
		[Register ("degradationPenalty")]
		public float DegradationPenalty {
			// Same float field access as BandwidthFraction, keyed "degradationPenalty.F"; the
			// class's default for it is DefaultDegradationPenalty, 0.2.
			get {
				return _members.InstanceFields.GetSingleValue ("degradationPenalty.F", this);
			}
			// Any float is written as given; nothing here keeps it inside the range the default
			// suggests.
			set {
				_members.InstanceFields.SetValue ("degradationPenalty.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='degradationRecovery']"
		[Register ("degradationRecovery")]
		public float DegradationRecovery {
			// Read on every access from the Java float field; the class default is
			// DefaultDegradationRecovery, 0.025.
			get {
				return _members.InstanceFields.GetSingleValue ("degradationRecovery.F", this);
			}
			// Written straight through to the Java field, so changes made here and changes made by
			// Java code are both visible to later reads.
			set {
				_members.InstanceFields.SetValue ("degradationRecovery.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_BANDWIDTH_FRACTION']"
		[Register ("DEFAULT_BANDWIDTH_FRACTION")]
		public const float DefaultBandwidthFraction = (float) 0.75;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_DEGRADATION_PENALTY']"
		[Register ("DEFAULT_DEGRADATION_PENALTY")]
		public const float DefaultDegradationPenalty = (float) 0.2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_DEGRADATION_RECOVERY']"
		[Register ("DEFAULT_DEGRADATION_RECOVERY")]
		public const float DefaultDegradationRecovery = (float) 0.025;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_DEGRADATION_SAMPLES']"
		[Register ("DEFAULT_DEGRADATION_SAMPLES")]
		public const int DefaultDegradationSamples = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_DOWNLOAD_TIME_FACTOR']"
		[Register ("DEFAULT_DOWNLOAD_TIME_FACTOR")]
		public const float DefaultDownloadTimeFactor = (float) 1.25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_INITIAL_TRACK_SELECTION']"
		[Register ("DEFAULT_INITIAL_TRACK_SELECTION")]
		public const int DefaultInitialTrackSelection = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_KEEP_INITIAL_TRACK_SELECTION']"
		[Register ("DEFAULT_KEEP_INITIAL_TRACK_SELECTION")]
		public const bool DefaultKeepInitialTrackSelection = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_MAX_DURATION_FOR_QUALITY_DECREASE_US']"
		[Register ("DEFAULT_MAX_DURATION_FOR_QUALITY_DECREASE_US")]
		public const long DefaultMaxDurationForQualityDecreaseUs = (long) 25000000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_MAX_INITIAL_BITRATE']"
		[Register ("DEFAULT_MAX_INITIAL_BITRATE")]
		public const long DefaultMaxInitialBitrate = (long) 800000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_METHOD']"
		[Register ("DEFAULT_METHOD")]
		public const int DefaultMethod = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_MIN_DURATION_FOR_QUALITY_INCREASE_US']"
		[Register ("DEFAULT_MIN_DURATION_FOR_QUALITY_INCREASE_US")]
		public const long DefaultMinDurationForQualityIncreaseUs = (long) 10000000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_MIN_DURATION_TO_RETAIN_AFTER_DISCARD_US']"
		[Register ("DEFAULT_MIN_DURATION_TO_RETAIN_AFTER_DISCARD_US")]
		public const long DefaultMinDurationToRetainAfterDiscardUs = (long) 25000000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_MIN_SAMPLED_BYTES']"
		[Register ("DEFAULT_MIN_SAMPLED_BYTES")]
		public const long DefaultMinSampledBytes = (long) 262144;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_PERCENTILE']"
		[Register ("DEFAULT_PERCENTILE")]
		public const float DefaultPercentile = (float) 0.5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_PERCENTILE_WEIGHT']"
		[Register ("DEFAULT_PERCENTILE_WEIGHT")]
		public const int DefaultPercentileWeight = (int) 2000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_SAFE_BUFFER_SIZE_US']"
		[Register ("DEFAULT_SAFE_BUFFER_SIZE_US")]
		public const long DefaultSafeBufferSizeUs = (long) 1000000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_THRESHOLD_BYTES']"
		[Register ("DEFAULT_THRESHOLD_BYTES")]
		public const int DefaultThresholdBytes = (int) 3145728;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_THRESHOLD_TIME_MS']"
		[Register ("DEFAULT_THRESHOLD_TIME_MS")]
		public const int DefaultThresholdTimeMs = (int) 1500;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='DEFAULT_USE_CMSD']"
		[Register ("DEFAULT_USE_CMSD")]
		public const bool DefaultUseCmsd = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='downloadTimeFactor']"
		[Register ("downloadTimeFactor")]
		public float DownloadTimeFactor {
			// Float field keyed "downloadTimeFactor.F"; the class default
			// DefaultDownloadTimeFactor is 1.25.
			get {
				return _members.InstanceFields.GetSingleValue ("downloadTimeFactor.F", this);
			}
			// No check on sign or size is made here; the Java code that reads the field decides
			// how any value is treated.
			set {
				_members.InstanceFields.SetValue ("downloadTimeFactor.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='ENABLED']"
		[Register ("ENABLED")]
		public static bool Enabled {
			// ENABLED is a static Java boolean (descriptor Z), so the value is one per class and
			// is shared by every AbrConfiguration instance in the process rather than stored per
			// object.
			get {
				return _members.StaticFields.GetBooleanValue ("ENABLED.Z");
			}
			// Setting it changes the static field for all instances at once, including instances
			// other code already holds.
			set {
				_members.StaticFields.SetValue ("ENABLED.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='initialTrackSelection']"
		[Register ("initialTrackSelection")]
		public int InitialTrackSelection {
			// Int field; the class default DefaultInitialTrackSelection is -1, so a fresh
			// configuration may hold a negative value here and callers should not assume it is a
			// valid index.
			get {
				return _members.InstanceFields.GetInt32Value ("initialTrackSelection.I", this);
			}
			// Can be set on its own here, while Builder.InitialTrackSelection sets this field and
			// KeepInitialSelection together in one call.
			set {
				_members.InstanceFields.SetValue ("initialTrackSelection.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='keepInitialSelection']"
		[Register ("keepInitialSelection")]
		public bool KeepInitialSelection {
			// Boolean read through descriptor Z; DefaultKeepInitialTrackSelection is false.
			get {
				return _members.InstanceFields.GetBooleanValue ("keepInitialSelection.Z", this);
			}
			// Written without regard to InitialTrackSelection, so the two fields can be set to any
			// combination.
			set {
				_members.InstanceFields.SetValue ("keepInitialSelection.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='maxDurationForQualityDecreaseUs']"
		[Register ("maxDurationForQualityDecreaseUs")]
		public long MaxDurationForQualityDecreaseUs {
			// J is the JNI descriptor for a Java long, read as a 64-bit Int64;
			// DefaultMaxDurationForQualityDecreaseUs is 25000000.
			get {
				return _members.InstanceFields.GetInt64Value ("maxDurationForQualityDecreaseUs.J", this);
			}
			// Stores the long as given; the Builder version of this setting takes a value plus a
			// TimeUnit, but this property takes only the raw stored number.
			set {
				_members.InstanceFields.SetValue ("maxDurationForQualityDecreaseUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='maxInitialBitrate']"
		[Register ("maxInitialBitrate")]
		public long MaxInitialBitrate {
			// Long field; DefaultMaxInitialBitrate is 800000.
			get {
				return _members.InstanceFields.GetInt64Value ("maxInitialBitrate.J", this);
			}
			// No lower or upper limit is applied on the managed side before the Java field is
			// written.
			set {
				_members.InstanceFields.SetValue ("maxInitialBitrate.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='method']"
		[Register ("method")]
		public int Method {
			// Int field holding the method choice; the named constants are MethodExo 1,
			// MethodIterate 2, MethodFlip 3 and MethodCommonNba 4, and DefaultMethod 1 equals
			// MethodExo.
			get {
				return _members.InstanceFields.GetInt32Value ("method.I", this);
			}
			// Any int is accepted and written, not only the four method constants; for example, 7
			// is stored as 7.
			set {
				_members.InstanceFields.SetValue ("method.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='METHOD_COMMON_NBA']"
		[Register ("METHOD_COMMON_NBA")]
		public const int MethodCommonNba = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='METHOD_EXO']"
		[Register ("METHOD_EXO")]
		public const int MethodExo = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='METHOD_FLIP']"
		[Register ("METHOD_FLIP")]
		public const int MethodFlip = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='METHOD_ITERATE']"
		[Register ("METHOD_ITERATE")]
		public const int MethodIterate = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='minDegradationSamples']"
		[Register ("minDegradationSamples")]
		public int MinDegradationSamples {
			// Int field; DefaultDegradationSamples is 8.
			get {
				return _members.InstanceFields.GetInt32Value ("minDegradationSamples.I", this);
			}
			// A zero or negative count is passed through unchanged to the Java field.
			set {
				_members.InstanceFields.SetValue ("minDegradationSamples.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='minDurationForQualityIncreaseUs']"
		[Register ("minDurationForQualityIncreaseUs")]
		public long MinDurationForQualityIncreaseUs {
			// Long field; DefaultMinDurationForQualityIncreaseUs is 10000000.
			get {
				return _members.InstanceFields.GetInt64Value ("minDurationForQualityIncreaseUs.J", this);
			}
			// Writes the raw long; unlike Builder.MinDurationForQualityIncrease, no TimeUnit is
			// involved here.
			set {
				_members.InstanceFields.SetValue ("minDurationForQualityIncreaseUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='minDurationToRetainAfterDiscardUs']"
		[Register ("minDurationToRetainAfterDiscardUs")]
		public long MinDurationToRetainAfterDiscardUs {
			// Long field; DefaultMinDurationToRetainAfterDiscardUs is 25000000, the same number as
			// the decrease default.
			get {
				return _members.InstanceFields.GetInt64Value ("minDurationToRetainAfterDiscardUs.J", this);
			}
			// Stored as given with no check against the other duration fields.
			set {
				_members.InstanceFields.SetValue ("minDurationToRetainAfterDiscardUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='minSampledBytes']"
		[Register ("minSampledBytes")]
		public long MinSampledBytes {
			// Long field; DefaultMinSampledBytes is 262144.
			get {
				return _members.InstanceFields.GetInt64Value ("minSampledBytes.J", this);
			}
			// Writes the long directly; the field is long while BytesThreshold is an int, so the
			// two byte counts have different ranges.
			set {
				_members.InstanceFields.SetValue ("minSampledBytes.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='percentile']"
		[Register ("percentile")]
		public float Percentile {
			// Float field; DefaultPercentile is 0.5.
			get {
				return _members.InstanceFields.GetSingleValue ("percentile.F", this);
			}
			// No check that the value lies between 0 and 1 is made on the managed side.
			set {
				_members.InstanceFields.SetValue ("percentile.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='percentileWeight']"
		[Register ("percentileWeight")]
		public int PercentileWeight {
			// Int field; DefaultPercentileWeight is 2000.
			get {
				return _members.InstanceFields.GetInt32Value ("percentileWeight.I", this);
			}
			// Written straight to the Java object with no bounds check.
			set {
				_members.InstanceFields.SetValue ("percentileWeight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='safeBufferSizeUs']"
		[Register ("safeBufferSizeUs")]
		public long SafeBufferSizeUs {
			// Long field; DefaultSafeBufferSizeUs is 1000000.
			get {
				return _members.InstanceFields.GetInt64Value ("safeBufferSizeUs.J", this);
			}
			// Stored as given; the Builder form of this setting takes a TimeUnit, this property
			// does not.
			set {
				_members.InstanceFields.SetValue ("safeBufferSizeUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='timeThresholdMs']"
		[Register ("timeThresholdMs")]
		public int TimeThresholdMs {
			// Int field; DefaultThresholdTimeMs is 1500.
			get {
				return _members.InstanceFields.GetInt32Value ("timeThresholdMs.I", this);
			}
			// Any int, including zero or a negative value, reaches the Java field unchanged.
			set {
				_members.InstanceFields.SetValue ("timeThresholdMs.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/field[@name='useCMSD']"
		[Register ("useCMSD")]
		public bool UseCMSD {
			// Boolean field keyed "useCMSD.Z"; DefaultUseCmsd is false.
			get {
				return _members.InstanceFields.GetBooleanValue ("useCMSD.Z", this);
			}
			// Writes the flag directly; Builder.UseCMSD sets the same setting through the Java
			// builder instead.
			set {
				_members.InstanceFields.SetValue ("useCMSD.Z", this, value);
			}
		}

		/// <summary>
		/// The JNI class reference for the Java AbrConfiguration class, taken from _members; the
		/// reference belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the per-class member table, so base-class lookups
		/// resolve against this Java class and not a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base runtime which JNI class this wrapper is bound to; the runtime uses it
		/// together with ThresholdType when it dispatches virtual calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; a managed subclass differs from it, which
		/// lets the runtime tell an override from this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected AbrConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Holds the marshaling delegate for describeContents once it has been built, so later
		/// requests reuse it.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning restore 0169

		/// <summary>
		/// Entry point for a call that comes from Java into a managed override; DoNotTransfer is
		/// used because native__this belongs to the calling JNI frame and must not be released
		/// here.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DescribeContents; it builds the delegate on first
		/// request and returns the stored one after that.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Invokes the Java describeContents virtually with no arguments (null argument
			// pointer) and returns the int unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Stores the delegate for the update handler after its first creation.
		/// </summary>
		static Delegate cb_update;
#pragma warning restore 0169

		/// <summary>
		/// Called from Java when update lands on a managed override; it finds the managed wrapper
		/// for native__this without taking over that reference.
		/// </summary>
		static IntPtr n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.AbrConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Builder that the override
			// returned, or IntPtr.Zero if it returned null.
			return JNIEnv.ToLocalJniHandle (__this.Update ());
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the update delegate on first request, using the marshaler type for a method with
		/// no arguments that returns an object.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Update);
			return cb_update;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetUpdateHandler")]
		public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder Update ()
		{
			// Calls the Java update() and wraps the Builder it returns, taking over the local
			// reference; how that builder relates to this configuration is decided on the Java
			// side.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("update.()Lcom/solralor/android/player/AbrConfiguration$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the writeToParcel handler, created on first use.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for writeToParcel; it converts each raw argument to its managed
		/// form before calling the override.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_i)
		{
			// Finds the existing managed wrapper for the Java object; DoNotTransfer leaves the
			// reference with the JNI caller.
			global::Com.Solralor.Android.Player.AbrConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_parcel gives a null Parcel here, which is then passed on with the
			// null-forgiving operator.
			global::Android.OS.Parcel? parcel = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_parcel, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to ParcelableWriteFlags without any check; for example, 1
			// becomes ReturnValue, and bits that match no named flag stay set in the value.
			global::Android.OS.ParcelableWriteFlags i = (global::Android.OS.ParcelableWriteFlags) native_i;
			// Hands control to the virtual WriteToParcel, so a managed subclass that overrides it
			// receives the call.
			__this.WriteToParcel (parcel!, i);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request with the marshaler for two arguments, an object
		/// and an int, and a void return.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags i)
		{
			// The try block exists only so the finally below runs whether or not the Java call
			// throws.
			try {
				// Two JNI argument slots go on the stack: the parcel handle and the flags value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as IntPtr.Zero, so the Java method receives a Java null.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The flags are passed as their plain int value; for example, ReturnValue goes
				// across as 1.
				__args [1] = new JniArgumentValue ((int) i);
				// Virtual invocation, so a Java subclass's writeToParcel runs if the object is
				// one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the Java call has returned, so its
				// handle cannot be collected and released while Java is still using it.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Member table for the Java class com/solralor/android/player/AbrConfiguration; every
		/// field read, field write and method call in this class resolves through it by name and
		/// JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/AbrConfiguration", typeof (AbrConfiguration));

		/// <summary>
		/// Wraps any Java object that implements the AbrMethod annotation interface, so it can be
		/// used as IAbrMethod and IAnnotation from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/AbrConfiguration$AbrMethod", DoNotGenerateAcw=true)]
		internal class IAbrMethodInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod, global::Java.Lang.Annotation.IAnnotation {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AbrConfiguration.AbrMethod']"
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the invoker's own member table, which is built for the AbrMethod
				// interface type.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// class_ref here is the instance field declared below, which holds the object's
				// runtime class, and not the outer class's static property of the same name.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type is the invoker itself, as registered in this class's _members.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw handle as IAbrMethod; transfer decides whether the handle is taken over,
			/// and the ! does not stop a zero handle from giving null.
			/// </summary>
			public static global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor through the constructor initializer, so a handle of
			/// the wrong type is rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle against the AbrMethod interface class; for example, a
				// java.lang.String handle throws with "Unable to convert instance of type
				// 'java.lang.String' to type
				// 'com.solralor.android.player.AbrConfiguration.AbrMethod'."
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.AbrConfiguration.AbrMethod"));
				// Returns the same handle unchanged, so the check adds no reference and changes no
				// ownership.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference that the constructor made, then lets the base
			/// dispose the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check means a second Dispose call does not delete the same global
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Cleared after deletion so later checks see that no class reference is held.
				this.class_ref = IntPtr.Zero;
				// The base call comes last, so the object handle is still valid while the class
				// reference is being released.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first; the body then records the concrete Java class of the wrapped
			/// object for later method-ID lookups.
			/// </summary>
			public IAbrMethodInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the object's runtime class, which
				// may be any class that implements AbrMethod.
				IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
				// A global reference lets the class outlive the current JNI frame, because the
				// method-ID lookups happen in later calls.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists; deleting it
				// keeps the frame's local-reference table from filling up.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class; it is set in the constructor
			/// and deleted and zeroed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The JNI class of the AbrMethod interface itself; Validate uses it to check instances
			/// against.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Stores the annotationType delegate once it has been created.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Created on first request with the marshaler for a method with no arguments that
			/// returns an object, then reused.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for annotationType, found on first call and kept per invoker instance,
			/// since class_ref can be a different class for each instance.
			/// </summary>
			IntPtr id_annotationType;

			/// <summary>
			/// Java-to-managed path: it finds the managed IAbrMethod for native__this, calls
			/// AnnotationType through the IAnnotation interface, and returns a new local reference
			/// to the result.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).AnnotationType ());
			}

			/// <summary>
			/// Calls annotationType on the wrapped Java object and returns the Class object it
			/// gives back.
			/// </summary>
			public global::Java.Lang.Class AnnotationType ()
			{
				// The method ID is looked up by name and descriptor only when the cached value is
				// still zero, so the lookup happens on the first call only.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference, which TransferLocalRef hands to the
				// new Class wrapper to own and release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the equals handler, created lazily.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Builds the equals delegate with the marshaler for one object argument and a boolean
			/// result.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for equals(Object), per instance.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;

			/// <summary>
			/// Turns both Java references into managed wrappers without taking them over, then
			/// compares them using the Java-backed Equals below.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null native_obj gives a null obj, which Equals then sends to Java as
				// IntPtr.Zero.
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				// The cast to IAnnotation selects the Equals(Java.Lang.Object) that calls Java,
				// not System.Object.Equals.
				return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
			}

			/// <summary>
			/// Calls the Java equals on the wrapped object, so the result follows Java's equality
			/// rules, not managed reference equality.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				// The ID is looked up on the object's own class, so an implementation that
				// overrides equals is the one called.
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// One argument slot, holding the handle of the object to compare.
				JValue* __args = stackalloc JValue [1];
				// A null obj becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JValue ((obj == null) ? IntPtr.Zero : obj.Handle);

				// The boolean result comes straight back from the Java method.
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);

				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the hashCode handler.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Created on first request with the marshaler for a method with no arguments that
			/// returns an int.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for hashCode, found on first use.
			/// </summary>
			IntPtr id_hashCode;

			/// <summary>
			/// Java-to-managed path for hashCode; it reaches the managed wrapper and asks it for
			/// the hash through the interface.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The cast to IAnnotation routes to the GetHashCode below, which asks Java for the
				// hash rather than computing one in managed code.
				return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
			}

			/// <summary>
			/// Returns the Java hashCode of the wrapped object, so two wrappers that Java considers
			/// equal report the same value.
			/// </summary>
			public int GetHashCode ()
			{
				// Looked up once per instance on the object's runtime class.
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// The int from Java is returned unchanged.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the toString handler.
			/// </summary>
			static Delegate cb_toString;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Built lazily with the marshaler for a method with no arguments that returns an
			/// object.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for toString.
			/// </summary>
			IntPtr id_toString;

			/// <summary>
			/// Java-to-managed path for toString; the managed string result must be turned back
			/// into a Java string before it is returned.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.IAbrMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString makes a Java string from the managed result and returns it as a local
				// reference for the Java caller.
				return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}

			/// <summary>
			/// Calls the Java toString and converts the returned Java string to a managed string.
			/// </summary>
			public string? ToString ()
			{
				// Looked up on first call, using the descriptor for a method with no arguments
				// that returns java.lang.String.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the Java string and frees its local
				// reference; a Java null becomes a managed null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table keyed to the AbrMethod interface class and to this invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/AbrConfiguration$AbrMethod", typeof (IAbrMethodInvoker));
		}

		/// <summary>
		/// Wraps the Java builder for AbrConfiguration; each setter forwards one value to Java and
		/// returns a Builder, so calls can be chained before Get produces the configuration.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/AbrConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{

			/// <summary>
			/// The JNI class reference for the Java Builder class, owned by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the builder's member table to the base runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The JNI class the runtime pairs with ThresholdType when it dispatches virtual calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Builder's managed type; a managed subclass differs from it, which marks its methods
			/// as overrides to the runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		/// <summary>
		/// Wraps a Java Builder that already exists; transfer says whether the wrapper takes over
		/// javaReference.
		/// </summary>
		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new, empty Java Builder through its constructor that takes no arguments.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the runtime is building this wrapper for a Java
				// object that already exists; in that case no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance is given GetType(), so a managed subclass gets its own Java
				// peer class instead of the plain Builder class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);

				// The new local reference is handed to this wrapper, which then owns it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was just allocated; this must
				// follow SetHandle, because the constructor needs this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Creates a Java Builder from an existing AbrConfiguration; what is copied out of it
			/// is decided by the Java constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/solralor/android/player/AbrConfiguration;)V", "")]
			public unsafe Builder (global::Com.Solralor.Android.Player.AbrConfiguration? copy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the constructor without arguments, an already-set handle means the Java
				// object exists and nothing more is created.
				if (Handle != IntPtr.Zero)
					return;

				// The try block lets the finally keep copy reachable even if construction throws.
				try {
					// A single argument slot, holding the configuration handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null copy is sent as IntPtr.Zero, so the Java constructor receives null.
					__args [0] = new JniArgumentValue ((copy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) copy).Handle);
					// Allocates the Java object for this constructor signature, again using
					// GetType() so subclasses get their own peer class.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/android/player/AbrConfiguration;)V", GetType (), __args);
					// Takes ownership of the new reference before the constructor runs.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument array that was used for
					// allocation.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/android/player/AbrConfiguration;)V", this, __args);
				} finally {
					// Keeps copy alive until the Java constructor has returned, so its handle
					// cannot be released mid-call.
					global::System.GC.KeepAlive (copy);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the bandwidthFraction handler, created on first request.
			/// </summary>
			static Delegate cb_bandwidthFraction_F;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path: it calls the managed override and returns a new local
			/// reference to the Builder the override returned.
			/// </summary>
			static IntPtr n_BandwidthFraction_F (IntPtr jnienv, IntPtr native__this, float bandwidthFraction)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle returns IntPtr.Zero if the override returned null.
				return JNIEnv.ToLocalJniHandle (__this.BandwidthFraction (bandwidthFraction));
			}

#pragma warning disable 0169
			/// <summary>
			/// Uses the marshaler for one float argument and an object result.
			/// </summary>
			static Delegate GetBandwidthFraction_FHandler ()
			{
				if (cb_bandwidthFraction_F == null)
					cb_bandwidthFraction_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_BandwidthFraction_F);
				return cb_bandwidthFraction_F;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='bandwidthFraction' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("bandwidthFraction", "(F)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetBandwidthFraction_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder BandwidthFraction (float bandwidthFraction)
			{
				// The key names the Java method and its full signature, so a Java overload with
				// other parameter types is never chosen.
				const string __id = "bandwidthFraction.(F)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				// One argument slot, holding the float.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed as is; no range check happens here.
				__args [0] = new JniArgumentValue (bandwidthFraction);
				// Wraps the Builder that Java returns and takes over its local reference; whether
				// it is this same Java builder is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the bytesThreshold handler.
			/// </summary>
			static Delegate cb_bytesThreshold_I;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path that passes the int to the managed override and returns its
			/// Builder as a new local reference.
			/// </summary>
			static IntPtr n_BytesThreshold_I (IntPtr jnienv, IntPtr native__this, int bytesThreshold)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.BytesThreshold (bytesThreshold));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for one int argument and an object result, built on first request.
			/// </summary>
			static Delegate GetBytesThreshold_IHandler ()
			{
				if (cb_bytesThreshold_I == null)
					cb_bytesThreshold_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_BytesThreshold_I);
				return cb_bytesThreshold_I;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='bytesThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("bytesThreshold", "(I)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetBytesThreshold_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder BytesThreshold (int bytesThreshold)
			{
				// Key with descriptor (I), matching the int parameter.
				const string __id = "bytesThreshold.(I)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bytesThreshold);
				// Returns the wrapped Builder from the Java call so the chain can continue.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the degradationPenalty handler.
			/// </summary>
			static Delegate cb_degradationPenalty_F;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for degradationPenalty; it finds the managed builder without
			/// taking over native__this.
			/// </summary>
			static IntPtr n_DegradationPenalty_F (IntPtr jnienv, IntPtr native__this, float degradationPenalty)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DegradationPenalty (degradationPenalty));
			}

#pragma warning disable 0169
			/// <summary>
			/// Built once with the marshaler for a float argument and an object result, then
			/// reused.
			/// </summary>
			static Delegate GetDegradationPenalty_FHandler ()
			{
				if (cb_degradationPenalty_F == null)
					cb_degradationPenalty_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_DegradationPenalty_F);
				return cb_degradationPenalty_F;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='degradationPenalty' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("degradationPenalty", "(F)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetDegradationPenalty_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder DegradationPenalty (float degradationPenalty)
			{
				// Signature key with descriptor (F) for the float parameter.
				const string __id = "degradationPenalty.(F)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (degradationPenalty);
				// Invokes the Java setter virtually and wraps the Builder it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the degradationRecovery handler.
			/// </summary>
			static Delegate cb_degradationRecovery_F;
#pragma warning restore 0169

			/// <summary>
			/// Carries a Java call into a managed override and turns its result back into a JNI
			/// handle.
			/// </summary>
			static IntPtr n_DegradationRecovery_F (IntPtr jnienv, IntPtr native__this, float degradationRecovery)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DegradationRecovery (degradationRecovery));
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily built float-argument marshaler for degradationRecovery.
			/// </summary>
			static Delegate GetDegradationRecovery_FHandler ()
			{
				if (cb_degradationRecovery_F == null)
					cb_degradationRecovery_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_DegradationRecovery_F);
				return cb_degradationRecovery_F;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='degradationRecovery' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("degradationRecovery", "(F)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetDegradationRecovery_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder DegradationRecovery (float degradationRecovery)
			{
				// Key with descriptor (F); the returned type is named in full in the descriptor.
				const string __id = "degradationRecovery.(F)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (degradationRecovery);
				// Passes the float as given and wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the downloadTimeFactor handler.
			/// </summary>
			static Delegate cb_downloadTimeFactor_F;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for downloadTimeFactor.
			/// </summary>
			static IntPtr n_DownloadTimeFactor_F (IntPtr jnienv, IntPtr native__this, float downloadTimeFactor)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DownloadTimeFactor (downloadTimeFactor));
			}

#pragma warning disable 0169
			/// <summary>
			/// Built on first request and reused after that.
			/// </summary>
			static Delegate GetDownloadTimeFactor_FHandler ()
			{
				if (cb_downloadTimeFactor_F == null)
					cb_downloadTimeFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_DownloadTimeFactor_F);
				return cb_downloadTimeFactor_F;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='downloadTimeFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("downloadTimeFactor", "(F)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetDownloadTimeFactor_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder DownloadTimeFactor (float downloadTimeFactor)
			{
				// Key for the float setter; the matching default is
				// AbrConfiguration.DefaultDownloadTimeFactor, 1.25.
				const string __id = "downloadTimeFactor.(F)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (downloadTimeFactor);
				// Sends the float to Java and wraps the Builder it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the get handler.
			/// </summary>
			static Delegate cb_get;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for get; the override's AbrConfiguration goes back to Java as a
			/// new local reference.
			/// </summary>
			static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null result from the override becomes IntPtr.Zero for Java.
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for a method with no arguments that returns an object.
			/// </summary>
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Lcom/solralor/android/player/AbrConfiguration;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration Get ()
			{
				// Asks the Java builder for its configuration and wraps the AbrConfiguration it
				// returns; whether each call makes a new object is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration> (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Lcom/solralor/android/player/AbrConfiguration;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the two-argument initialTrackSelection handler.
			/// </summary>
			static Delegate cb_initialTrackSelection_IZ;
#pragma warning restore 0169

			/// <summary>
			/// Passes both Java arguments, an int and a boolean, to the managed override in the
			/// same order.
			/// </summary>
			static IntPtr n_InitialTrackSelection_IZ (IntPtr jnienv, IntPtr native__this, int initialTrackSelection, bool keepInitialSelection)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.InitialTrackSelection (initialTrackSelection, keepInitialSelection));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for an int and a boolean argument with an object result.
			/// </summary>
			static Delegate GetInitialTrackSelection_IZHandler ()
			{
				if (cb_initialTrackSelection_IZ == null)
					cb_initialTrackSelection_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_InitialTrackSelection_IZ);
				return cb_initialTrackSelection_IZ;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='initialTrackSelection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[Register ("initialTrackSelection", "(IZ)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetInitialTrackSelection_IZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder InitialTrackSelection (int initialTrackSelection, bool keepInitialSelection)
			{
				// The descriptor (IZ) fixes the argument order: the track selection first, then
				// the keep flag.
				const string __id = "initialTrackSelection.(IZ)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				// Two argument slots, filled in the order the descriptor names.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int goes first; -1, the class default, is passed through like any other
				// value.
				__args [0] = new JniArgumentValue (initialTrackSelection);
				// The boolean goes second.
				__args [1] = new JniArgumentValue (keepInitialSelection);
				// Invokes the Java method and wraps the Builder it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the handler that takes a value and a TimeUnit.
			/// </summary>
			static Delegate cb_maxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path; the TimeUnit reference is wrapped without taking it over,
			/// since the Java caller still owns it.
			/// </summary>
			static IntPtr n_MaxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long maxDurationForQualityDecrease, IntPtr native_unit)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null native_unit gives a null unit, which is then passed on with the
				// null-forgiving operator.
				global::Java.Util.Concurrent.TimeUnit? unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxDurationForQualityDecrease (maxDurationForQualityDecrease, unit!));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for a long and an object argument with an object result.
			/// </summary>
			static Delegate GetMaxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_maxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_ == null)
					cb_maxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_MaxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_);
				return cb_maxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='maxDurationForQualityDecrease' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("maxDurationForQualityDecrease", "(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMaxDurationForQualityDecrease_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder MaxDurationForQualityDecrease (long maxDurationForQualityDecrease, global::Java.Util.Concurrent.TimeUnit unit)
			{
				// The try block lets the finally keep unit alive through the Java call.
				try {
					// The key names the (long, TimeUnit) overload exactly.
					const string __id = "maxDurationForQualityDecrease.(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;";
					// Two slots: the amount and the unit handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The amount is passed as a raw long, in whatever unit the second argument
					// gives.
					__args [0] = new JniArgumentValue (maxDurationForQualityDecrease);
					// A null unit is sent as IntPtr.Zero, so the Java method receives null.
					__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
					// The call result is kept in __rm so it can be wrapped on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Builder and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the TimeUnit wrapper reachable until Java is done with its handle.
					global::System.GC.KeepAlive (unit);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the maxInitialBitrate handler.
			/// </summary>
			static Delegate cb_maxInitialBitrate_J;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for maxInitialBitrate, with the long passed through unchanged.
			/// </summary>
			static IntPtr n_MaxInitialBitrate_J (IntPtr jnienv, IntPtr native__this, long maxInitialBitrate)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MaxInitialBitrate (maxInitialBitrate));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for one long argument and an object result.
			/// </summary>
			static Delegate GetMaxInitialBitrate_JHandler ()
			{
				if (cb_maxInitialBitrate_J == null)
					cb_maxInitialBitrate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_MaxInitialBitrate_J);
				return cb_maxInitialBitrate_J;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='maxInitialBitrate' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("maxInitialBitrate", "(J)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMaxInitialBitrate_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder MaxInitialBitrate (long maxInitialBitrate)
			{
				// Key with descriptor (J) for the long parameter; the matching default is
				// DefaultMaxInitialBitrate, 800000.
				const string __id = "maxInitialBitrate.(J)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxInitialBitrate);
				// Sends the long and wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the method handler.
			/// </summary>
			static Delegate cb_method_I;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path that passes the method number to the managed override.
			/// </summary>
			static IntPtr n_Method_I (IntPtr jnienv, IntPtr native__this, int method)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Method (method));
			}

#pragma warning disable 0169
			/// <summary>
			/// Built lazily with the int-argument marshaler.
			/// </summary>
			static Delegate GetMethod_IHandler ()
			{
				if (cb_method_I == null)
					cb_method_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Method_I);
				return cb_method_I;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='method' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("method", "(I)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMethod_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder Method (int method)
			{
				// Key for the int setter; the named method constants range from 1 to 4.
				const string __id = "method.(I)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (method);
				// Any int is passed on, not only the named constants; Java decides what happens
				// with an unknown one.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the minDegradationSamples handler.
			/// </summary>
			static Delegate cb_minDegradationSamples_I;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for minDegradationSamples.
			/// </summary>
			static IntPtr n_MinDegradationSamples_I (IntPtr jnienv, IntPtr native__this, int minDegradationSamples)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MinDegradationSamples (minDegradationSamples));
			}

#pragma warning disable 0169
			/// <summary>
			/// Int-argument marshaler, created on first request.
			/// </summary>
			static Delegate GetMinDegradationSamples_IHandler ()
			{
				if (cb_minDegradationSamples_I == null)
					cb_minDegradationSamples_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MinDegradationSamples_I);
				return cb_minDegradationSamples_I;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='minDegradationSamples' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("minDegradationSamples", "(I)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMinDegradationSamples_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder MinDegradationSamples (int minDegradationSamples)
			{
				// Key with descriptor (I); the matching default is DefaultDegradationSamples, 8.
				const string __id = "minDegradationSamples.(I)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minDegradationSamples);
				// Sends the count as given and wraps the Builder that comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the handler that takes a value and a TimeUnit.
			/// </summary>
			static Delegate cb_minDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path; the TimeUnit is wrapped without taking over its reference.
			/// </summary>
			static IntPtr n_MinDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long minDurationForQualityIncrease, IntPtr native_unit)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A Java null unit becomes a managed null here.
				global::Java.Util.Concurrent.TimeUnit? unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MinDurationForQualityIncrease (minDurationForQualityIncrease, unit!));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for a long and an object argument with an object result.
			/// </summary>
			static Delegate GetMinDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_minDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_ == null)
					cb_minDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_MinDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_);
				return cb_minDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='minDurationForQualityIncrease' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("minDurationForQualityIncrease", "(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMinDurationForQualityIncrease_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder MinDurationForQualityIncrease (long minDurationForQualityIncrease, global::Java.Util.Concurrent.TimeUnit unit)
			{
				// The try block keeps unit alive through the call, even if the call throws.
				try {
					// Key for the (long, TimeUnit) overload of minDurationForQualityIncrease.
					const string __id = "minDurationForQualityIncrease.(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;";
					// Two slots: the amount, then the unit.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The raw amount, read in whatever unit is given next.
					__args [0] = new JniArgumentValue (minDurationForQualityIncrease);
					// A null unit is sent to Java as IntPtr.Zero.
					__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
					// The result is kept so that wrapping happens inside the try block.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Builder, taking over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the unit wrapper from being collected while Java holds its handle.
					global::System.GC.KeepAlive (unit);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the minDurationToRetainAfterDiscard handler.
			/// </summary>
			static Delegate cb_minDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path that takes an amount and a TimeUnit.
			/// </summary>
			static IntPtr n_MinDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long minDurationToRetainAfterDiscard, IntPtr native_unit)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the TimeUnit without taking it over; null stays null.
				global::Java.Util.Concurrent.TimeUnit? unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MinDurationToRetainAfterDiscard (minDurationToRetainAfterDiscard, unit!));
			}

#pragma warning disable 0169
			/// <summary>
			/// Created once with the marshaler for a long and an object argument.
			/// </summary>
			static Delegate GetMinDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_minDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_ == null)
					cb_minDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_MinDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_);
				return cb_minDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='minDurationToRetainAfterDiscard' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("minDurationToRetainAfterDiscard", "(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMinDurationToRetainAfterDiscard_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder MinDurationToRetainAfterDiscard (long minDurationToRetainAfterDiscard, global::Java.Util.Concurrent.TimeUnit unit)
			{
				// The try block ensures unit is kept alive through the finally.
				try {
					// Key naming the exact (long, TimeUnit) signature.
					const string __id = "minDurationToRetainAfterDiscard.(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;";
					// Two JNI argument slots on the stack.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The amount is passed as a raw long.
					__args [0] = new JniArgumentValue (minDurationToRetainAfterDiscard);
					// A null unit is sent as IntPtr.Zero.
					__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
					// Virtual call on the Java builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Takes over and wraps the returned Builder reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the unit alive until the call has returned.
					global::System.GC.KeepAlive (unit);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the minSampledBytes handler.
			/// </summary>
			static Delegate cb_minSampledBytes_J;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for minSampledBytes.
			/// </summary>
			static IntPtr n_MinSampledBytes_J (IntPtr jnienv, IntPtr native__this, long minSampledBytes)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MinSampledBytes (minSampledBytes));
			}

#pragma warning disable 0169
			/// <summary>
			/// Long-argument marshaler, built on first request.
			/// </summary>
			static Delegate GetMinSampledBytes_JHandler ()
			{
				if (cb_minSampledBytes_J == null)
					cb_minSampledBytes_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_MinSampledBytes_J);
				return cb_minSampledBytes_J;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='minSampledBytes' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("minSampledBytes", "(J)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetMinSampledBytes_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder MinSampledBytes (long minSampledBytes)
			{
				// Key with descriptor (J); the matching default is DefaultMinSampledBytes, 262144.
				const string __id = "minSampledBytes.(J)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minSampledBytes);
				// Sends the long and wraps the Builder that comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the percentile handler.
			/// </summary>
			static Delegate cb_percentile_F;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for percentile.
			/// </summary>
			static IntPtr n_Percentile_F (IntPtr jnienv, IntPtr native__this, float percentile)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Percentile (percentile));
			}

#pragma warning disable 0169
			/// <summary>
			/// Float-argument marshaler, created lazily.
			/// </summary>
			static Delegate GetPercentile_FHandler ()
			{
				if (cb_percentile_F == null)
					cb_percentile_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_Percentile_F);
				return cb_percentile_F;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='percentile' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("percentile", "(F)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetPercentile_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder Percentile (float percentile)
			{
				// Key with descriptor (F); the matching default is DefaultPercentile, 0.5.
				const string __id = "percentile.(F)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (percentile);
				// No check that the value lies between 0 and 1 is made before the Java call; the
				// returned Builder is wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the percentileWeight handler.
			/// </summary>
			static Delegate cb_percentileWeight_I;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for percentileWeight.
			/// </summary>
			static IntPtr n_PercentileWeight_I (IntPtr jnienv, IntPtr native__this, int percentileWeight)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.PercentileWeight (percentileWeight));
			}

#pragma warning disable 0169
			/// <summary>
			/// Int-argument marshaler, built on first request.
			/// </summary>
			static Delegate GetPercentileWeight_IHandler ()
			{
				if (cb_percentileWeight_I == null)
					cb_percentileWeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PercentileWeight_I);
				return cb_percentileWeight_I;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='percentileWeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("percentileWeight", "(I)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetPercentileWeight_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder PercentileWeight (int percentileWeight)
			{
				// Key with descriptor (I); the matching default is DefaultPercentileWeight, 2000.
				const string __id = "percentileWeight.(I)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (percentileWeight);
				// Sends the weight as given and wraps the returned Builder.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the safeBufferSize handler.
			/// </summary>
			static Delegate cb_safeBufferSize_JLjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path that takes an amount and a TimeUnit.
			/// </summary>
			static IntPtr n_SafeBufferSize_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long safeBufferSize, IntPtr native_unit)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A Java null unit becomes a managed null, passed on with the null-forgiving
				// operator.
				global::Java.Util.Concurrent.TimeUnit? unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SafeBufferSize (safeBufferSize, unit!));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for a long and an object argument, created once.
			/// </summary>
			static Delegate GetSafeBufferSize_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_safeBufferSize_JLjava_util_concurrent_TimeUnit_ == null)
					cb_safeBufferSize_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_SafeBufferSize_JLjava_util_concurrent_TimeUnit_);
				return cb_safeBufferSize_JLjava_util_concurrent_TimeUnit_;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='safeBufferSize' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("safeBufferSize", "(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetSafeBufferSize_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder SafeBufferSize (long safeBufferSize, global::Java.Util.Concurrent.TimeUnit unit)
			{
				// The try block keeps unit reachable for the whole call.
				try {
					// Key naming the (long, TimeUnit) overload of safeBufferSize.
					const string __id = "safeBufferSize.(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/AbrConfiguration$Builder;";
					// Two slots: the amount, then the unit.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The raw long amount.
					__args [0] = new JniArgumentValue (safeBufferSize);
					// A null unit goes to Java as IntPtr.Zero.
					__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
					// Invokes the Java method virtually.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Builder and takes over its reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Holds the unit wrapper alive until Java has returned.
					global::System.GC.KeepAlive (unit);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the timeThresholdMs handler.
			/// </summary>
			static Delegate cb_timeThresholdMs_I;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path for timeThresholdMs.
			/// </summary>
			static IntPtr n_TimeThresholdMs_I (IntPtr jnienv, IntPtr native__this, int timeThresholdMs)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.TimeThresholdMs (timeThresholdMs));
			}

#pragma warning disable 0169
			/// <summary>
			/// Int-argument marshaler, built on first request.
			/// </summary>
			static Delegate GetTimeThresholdMs_IHandler ()
			{
				if (cb_timeThresholdMs_I == null)
					cb_timeThresholdMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_TimeThresholdMs_I);
				return cb_timeThresholdMs_I;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='timeThresholdMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("timeThresholdMs", "(I)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetTimeThresholdMs_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder TimeThresholdMs (int timeThresholdMs)
			{
				// Key with descriptor (I); the matching default is DefaultThresholdTimeMs, 1500.
				const string __id = "timeThresholdMs.(I)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeThresholdMs);
				// Sends the int and wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for the useCMSD handler.
			/// </summary>
			static Delegate cb_useCMSD_Z;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed path; the boolean arrives already converted from the Java boolean.
			/// </summary>
			static IntPtr n_UseCMSD_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				global::Com.Solralor.Android.Player.AbrConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.UseCMSD (value));
			}

#pragma warning disable 0169
			/// <summary>
			/// Marshaler for one boolean argument and an object result.
			/// </summary>
			static Delegate GetUseCMSD_ZHandler ()
			{
				if (cb_useCMSD_Z == null)
					cb_useCMSD_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_UseCMSD_Z);
				return cb_useCMSD_Z;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbrConfiguration.Builder']/method[@name='useCMSD' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("useCMSD", "(Z)Lcom/solralor/android/player/AbrConfiguration$Builder;", "GetUseCMSD_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.AbrConfiguration.Builder UseCMSD (bool value)
			{
				// Key with descriptor (Z) for the boolean parameter.
				const string __id = "useCMSD.(Z)Lcom/solralor/android/player/AbrConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the flag to the Java builder and wraps the Builder it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbrConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Member table for the Java class AbrConfiguration$Builder; every Builder constructor
			/// and setter resolves its JNI method through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/AbrConfiguration$Builder", typeof (Builder));
		}
	}
}
