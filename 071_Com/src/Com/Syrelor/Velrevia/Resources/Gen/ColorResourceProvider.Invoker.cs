/*
 * Connects a Java interface that hands out ColorKMM color values to .NET, in both directions. Each
 * property getter calls the matching no-argument Java getter on the wrapped Java object through
 * JNI. It looks up the method ID on first use, keeps it in a field, invokes it on Handle and wraps
 * the returned reference as a managed ColorKMM. Each Get…Handler method builds a delegate around
 * an n_ method the first time it is asked for, and keeps it in a static field. That n_ method runs
 * when Java calls the getter on a managed implementation: it resolves the managed object from the
 * raw JNI pointer, reads the property of the same name and hands the result back as a JNI
 * reference.
 */
using System;
using Android.Runtime;

using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen {

	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, IColorResourceProvider {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsItemValueDivider' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueDivider {
			// Each read makes a new call into Java. Only the method ID is kept between reads,
			// never the returned color, so a change on the Java side shows up on the next read.
			get {
				// IntPtr.Zero marks a method ID that has not been looked up yet. On the first read
				// this check passes and GetMethodID runs. Every later read finds a nonzero ID and
				// skips the lookup. The if guards only the assignment; the return statement below
				// runs on every read, whatever its indentation suggests.
				if (id_getVelreviaStatsFootballGamestatsItemValueDivider == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemValueDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueDivider", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// The name and the "()Lcom/syrelor/resources/entity/ColorKMM;" descriptor
					// must match the Kotlin getter exactly. Renaming either side breaks the lookup
					// at runtime, not at build time. TransferLocalRef hands the local reference
					// from CallObjectMethod to the wrapper, which releases it. Without this, a
					// long run of calls could fill the JNI local reference table.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsItemValueDivider), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the callback for the Java-to-.NET direction of this getter. The delegate type
		/// takes two pointers and returns one, which matches the signature of
		/// n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle below.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemValueRedCardsTitleHandler ()
		{
			// A null field means the delegate has not been built yet. It is stored rather than
			// rebuilt because a delegate whose function pointer native code holds must stay
			// reachable. If it were not stored, the garbage collector could reclaim it while Java
			// still calls through that pointer.
			if (cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle == null)
				cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle));
			// On the first call this returns the delegate just created; on every later call it
			// returns that same instance.
			return cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle;
		}

		/// <summary>
		/// Runs when Java invokes the getter on a Java peer of a managed implementer. jnienv is the
		/// calling thread's JNI environment and native__this is the Java object the call was made
		/// on.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference that JNI lends only for
			// the length of this call. Taking ownership would let the wrapper release a reference
			// it does not own.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed ColorKMM into a new local JNI reference, which
			// becomes the value the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemValueRedCardsTitle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsItemValueRedCardsTitle' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueRedCardsTitle {
			// This is the .NET-to-Java direction for the same getter that
			// n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle serves in the other
			// direction.
			get {
				// The empty parentheses in the descriptor mean the Java method takes no
				// parameters. The L…; part names the return class by its slash-separated path.
				if (id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueRedCardsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// CallObjectMethod runs the Java getter on Handle, the Java object this
					// invoker wraps. The raw reference it returns is wrapped at once so the
					// managed caller never handles a bare pointer.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same pattern as the other handler getters: it provides the callback that
		/// wraps n_GetVelreviaStatsFootballGamestatsItemValueRedCardsValue.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemValueRedCardsValueHandler ()
		{
			// For example, the first call finds null and creates the delegate; a second call finds
			// it set and skips straight to the return.
			if (cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue == null)
				cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemValueRedCardsValue));
			return cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue;
		}

		/// <summary>
		/// The return type is IntPtr because a JNI reference, not a managed object, must cross back
		/// into Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueRedCardsValue (IntPtr jnienv, IntPtr native__this)
		{
			// The managed object is looked up through the interface type, so any class
			// implementing IColorResourceProvider can answer here.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property read here is the managed implementation, not the Java getter below.
			// This avoids calling back into Java from inside a call that came from Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemValueRedCardsValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsItemValueRedCardsValue' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueRedCardsValue {
			// This getter takes no arguments, so the result depends only on the Java object behind
			// Handle.
			get {
				// The name string must match the Java getter byte for byte. JNI lookup is
				// case-sensitive, so a difference in case alone makes the lookup fail.
				if (id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueRedCardsValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// Once the method ID is cached, each read costs one JNI call plus the wrapping
					// of its result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the callback that wraps
		/// n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsTitle, creating it on first
		/// request.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsTitleHandler ()
		{
			// The null check and the assignment are separate steps, so two threads arriving
			// together could each build a delegate. The last assignment decides which instance
			// stays stored.
			if (cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle == null)
				cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsTitle));
			return cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle;
		}

		static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsTitle (IntPtr jnienv, IntPtr native__this)
		{
			// This resolves the managed object registered for native__this. It does not create a
			// new Java object.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed property returns is passed through as-is and converted to a JNI
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemValueYellowCardsTitle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueYellowCardsTitle {
			// Java method IDs belong to the class, not to one instance, so the ID looked up once
			// serves every object this getter is read on.
			get {
				// class_ref is the Java class the lookup runs against. The named method must be
				// declared on it or inherited by it.
				if (id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// The Java getter is invoked on Handle. If Handle no longer refers to a live
					// Java object, the call has no valid target.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping
		/// n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsValue, stored after the first
		/// build.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsValueHandler ()
		{
			// As with the other callbacks, keeping the delegate in a static field ties its
			// lifetime to the class rather than to one call.
			if (cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue == null)
				cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsValue));
			return cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue;
		}

		static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsValue (IntPtr jnienv, IntPtr native__this)
		{
			// Resolving by pointer with DoNotTransfer leaves native__this untouched, so JNI can
			// release it after the call as usual.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads the managed YellowCardsValue property and converts its result to a local
			// reference that Java owns once the method returns.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemValueYellowCardsValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsItemValueYellowCardsValue' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueYellowCardsValue {
			// Every read of this property crosses into Java.
			get {
				// This lookup runs only while the ID is still zero, so a failed or skipped lookup
				// would be retried on the next read.
				if (id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueYellowCardsValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// The local reference from CallObjectMethod is handed to the wrapper in the
					// same expression. No other code sees the raw pointer.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the callback wrapping n_GetVelreviaStatsFootballGamestatsScore, built once and
		/// then reused.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsScoreHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsScore == null)
				cb_getVelreviaStatsFootballGamestatsScore = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsScore));
			return cb_getVelreviaStatsFootballGamestatsScore;
		}

		/// <summary>
		/// Signature matches the delegate built in the handler above: the JNI environment and the
		/// target object go in, and one object reference comes out.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballGamestatsScore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Score property is read on the managed implementation, and its value crosses to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsScore);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsScore' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsScore {
			get {
				// This is the same cache-on-first-use check as the other getters, keyed to its own
				// ID field, so looking up one getter never fills in another.
				if (id_getVelreviaStatsFootballGamestatsScore == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsScore = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsScore", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// This returns the Java getter's result wrapped as a managed ColorKMM.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsScore), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballGamestatsScoreDash.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsScoreDashHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsScoreDash == null)
				cb_getVelreviaStatsFootballGamestatsScoreDash = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsScoreDash));
			return cb_getVelreviaStatsFootballGamestatsScoreDash;
		}

		/// <summary>
		/// This is the Java-to-.NET entry for the ScoreDash getter; the structure matches every
		/// other n_ method here.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballGamestatsScoreDash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsScoreDash);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsScoreDash' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsScoreDash {
			get {
				// Each getter looks up only its own method name, so renaming one Java getter
				// affects only the matching property here.
				if (id_getVelreviaStatsFootballGamestatsScoreDash == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsScoreDash = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsScoreDash", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsScoreDash), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballGamestatsSeparator, created on
		/// first request.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsSeparatorHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsSeparator == null)
				cb_getVelreviaStatsFootballGamestatsSeparator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsSeparator));
			return cb_getVelreviaStatsFootballGamestatsSeparator;
		}

		static IntPtr n_GetVelreviaStatsFootballGamestatsSeparator (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed for the length of the call, so it is resolved without
			// taking ownership.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsSeparator);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsSeparator' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsSeparator {
			get {
				// The first read performs the JNI lookup, and reads after that reuse the stored
				// ID.
				if (id_getVelreviaStatsFootballGamestatsSeparator == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsSeparator = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsSeparator), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballGamestatsTeamName.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsTeamNameHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsTeamName == null)
				cb_getVelreviaStatsFootballGamestatsTeamName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsTeamName));
			return cb_getVelreviaStatsFootballGamestatsTeamName;
		}

		static IntPtr n_GetVelreviaStatsFootballGamestatsTeamName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This converts the managed TeamName color into a local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsTeamName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsTeamName' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsTeamName {
			get {
				// A zero ID means the lookup has not happened yet. It is also the only case in
				// which GetMethodID is called.
				if (id_getVelreviaStatsFootballGamestatsTeamName == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsTeamName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsTeamName", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsTeamName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballGamestatsTeamPlaceholder,
		/// stored for reuse.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsTeamPlaceholderHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsTeamPlaceholder == null)
				cb_getVelreviaStatsFootballGamestatsTeamPlaceholder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsTeamPlaceholder));
			return cb_getVelreviaStatsFootballGamestatsTeamPlaceholder;
		}

		static IntPtr n_GetVelreviaStatsFootballGamestatsTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property value becomes the Java method's return value through a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsTeamPlaceholder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsTeamPlaceholder' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsTeamPlaceholder {
			get {
				if (id_getVelreviaStatsFootballGamestatsTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballGamestatsTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// From here the getters cover the LatestResults group, with the same handler, entry-point
		/// and property pattern as above.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsDateHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsDate == null)
				cb_getVelreviaStatsFootballLatestresultsDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLatestresultsDate));
			return cb_getVelreviaStatsFootballLatestresultsDate;
		}

		static IntPtr n_GetVelreviaStatsFootballLatestresultsDate (IntPtr jnienv, IntPtr native__this)
		{
			// This looks up the managed implementer of the interface behind native__this without
			// taking ownership of the reference.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsDate' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsDate {
			get {
				// The method ID for getVelreviaStatsFootballLatestresultsDate is looked up once
				// and stored in its own field.
				if (id_getVelreviaStatsFootballLatestresultsDate == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsDate = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsDate", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLatestresultsDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballLatestresultsScore.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsScoreHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsScore == null)
				cb_getVelreviaStatsFootballLatestresultsScore = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLatestresultsScore));
			return cb_getVelreviaStatsFootballLatestresultsScore;
		}

		static IntPtr n_GetVelreviaStatsFootballLatestresultsScore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsScore);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsScore' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsScore {
			get {
				if (id_getVelreviaStatsFootballLatestresultsScore == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsScore = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsScore", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// One JNI call runs per read, and the returned local reference passes straight
					// to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLatestresultsScore), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballLatestresultsScoreDash, created
		/// on first request only.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsScoreDashHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsScoreDash == null)
				cb_getVelreviaStatsFootballLatestresultsScoreDash = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLatestresultsScoreDash));
			return cb_getVelreviaStatsFootballLatestresultsScoreDash;
		}

		static IntPtr n_GetVelreviaStatsFootballLatestresultsScoreDash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads ScoreDash on the managed side and returns it to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsScoreDash);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsScoreDash' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsScoreDash {
			get {
				if (id_getVelreviaStatsFootballLatestresultsScoreDash == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsScoreDash = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsScoreDash", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLatestresultsScoreDash), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballLatestresultsSeparator.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsSeparatorHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsSeparator == null)
				cb_getVelreviaStatsFootballLatestresultsSeparator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLatestresultsSeparator));
			return cb_getVelreviaStatsFootballLatestresultsSeparator;
		}

		static IntPtr n_GetVelreviaStatsFootballLatestresultsSeparator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsSeparator);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsSeparator' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsSeparator {
			get {
				// The descriptor is the same for every getter here because each one takes no
				// arguments and returns ColorKMM; only the name string tells them apart.
				if (id_getVelreviaStatsFootballLatestresultsSeparator == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsSeparator = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLatestresultsSeparator), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballLatestresultsTeamName.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsTeamNameHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsTeamName == null)
				cb_getVelreviaStatsFootballLatestresultsTeamName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLatestresultsTeamName));
			return cb_getVelreviaStatsFootballLatestresultsTeamName;
		}

		static IntPtr n_GetVelreviaStatsFootballLatestresultsTeamName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the lifetime of the lent native__this reference with JNI.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsTeamName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsTeamName' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsTeamName {
			get {
				if (id_getVelreviaStatsFootballLatestresultsTeamName == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsTeamName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsTeamName", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLatestresultsTeamName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballLatestresultsTeamPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsTeamPlaceholderHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder == null)
				cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLatestresultsTeamPlaceholder));
			return cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder;
		}

		static IntPtr n_GetVelreviaStatsFootballLatestresultsTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsTeamPlaceholder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsTeamPlaceholder' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsTeamPlaceholder {
			get {
				if (id_getVelreviaStatsFootballLatestresultsTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// Each read calls the Java getter again, and the result is wrapped with
					// ownership of the local reference passed along.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLatestresultsTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// From here the getters cover the Lineups field-player group; the handler again builds and
		/// stores its delegate on first use.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsFieldPlayerItemBkgHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsFieldPlayerItemBkg == null)
				cb_getVelreviaStatsFootballLineupsFieldPlayerItemBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLineupsFieldPlayerItemBkg));
			return cb_getVelreviaStatsFootballLineupsFieldPlayerItemBkg;
		}

		static IntPtr n_GetVelreviaStatsFootballLineupsFieldPlayerItemBkg (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object for the Java object whose getter was called.
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsFieldPlayerItemBkg);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsFieldPlayerItemBkg' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsFieldPlayerItemBkg {
			get {
				// This is the lookup for getVelreviaStatsFootballLineupsFieldPlayerItemBkg; it
				// runs only while the stored ID is still zero.
				if (id_getVelreviaStatsFootballLineupsFieldPlayerItemBkg == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsFieldPlayerItemBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsFieldPlayerItemBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLineupsFieldPlayerItemBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback wrapping n_GetVelreviaStatsFootballLineupsFieldPlayerItemExtra.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsFieldPlayerItemExtraHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra == null)
				cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLineupsFieldPlayerItemExtra));
			return cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra;
		}

		static IntPtr n_GetVelreviaStatsFootballLineupsFieldPlayerItemExtra (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Extra color back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsFieldPlayerItemExtra);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsFieldPlayerItemExtra' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsFieldPlayerItemExtra {
			get {
				if (id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsFieldPlayerItemExtra", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// This invokes the Java getter on Handle and wraps its result as a ColorKMM.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Provides the callback for the field-player shirt color and builds it the first time it
		/// is requested.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsFieldPlayerItemShirtHandler ()
		{
			// Building the delegate around n_GetVelreviaStatsFootballLineupsFieldPlayerItemShirt
			// happens only while the stored field is null.
			if (cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt == null)
				cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballLineupsFieldPlayerItemShirt));
			// On every later call this returns the same stored delegate, so the function pointer
			// Java holds stays valid.
			return cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt;
		}
	}
}
