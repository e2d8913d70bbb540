/*
 * Lets .NET code read colour values from a Java object that implements the colour-provider
 * interface, and lets Java call back into a managed implementation of that interface. Each
 * read-only property calls the Java getter whose name is the property name with a "get" prefix and
 * lowercase first letter, and wraps the returned reference as a ColorKMM. Its JNI method ID is
 * looked up on first read and cached in an id_ field. In the other direction, each static n_
 * method receives the JNI environment and a Java object handle, resolves the managed
 * IColorResourceProvider, reads the same-named property and returns a new local reference. Each
 * Get...Handler method builds and caches, in a cb_ field, the delegate that wraps its n_ method.
 * The getters need class_ref and Handle to be valid JNI references before the first read, and
 * warning 1591 (missing XML documentation) is turned off for the whole file.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

	namespace Com.Syrelor.Velrevia.Resources.Gen {
		internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {

			/// <summary>
			/// This is the managed-to-Java direction. The property stores no value of its own and
			/// makes a JNI call on every read, so each read reflects what the Java object reports
			/// at that moment.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemRank {
				get {
					// The name and the JNI signature must match the Java getter exactly.
					// "()Lcom/syrelor/resources/entity/ColorKMM;" means no arguments and a
					// ColorKMM return. Any mismatch makes GetMethodID fail at first access rather
					// than at load.
					if (id_getVelreviaStatsFootballStandingsItemRank == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemRank = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemRank", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// CallObjectMethod returns a JNI local reference. TransferLocalRef hands that
					// reference to GetObject, which takes ownership and releases it after
					// wrapping, so repeated reads do not pile up entries in the thread's
					// local-reference table.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemRank), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once, and later calls get the same instance. It lets a Java call
			/// for the selected team-name colour reach the n_ method below. Holding it in the cb_
			/// field keeps it reachable, so the garbage collector cannot reclaim it while native
			/// code may still call through it.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemTeamNameSelectedHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the n_ method with the runtime's exception
				// handling at the native boundary. The cast picks the delegate type whose shape
				// matches n_: two IntPtr arguments and an IntPtr result.
				if (cb_getVelreviaStatsFootballStandingsItemTeamNameSelected == null)
					cb_getVelreviaStatsFootballStandingsItemTeamNameSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemTeamNameSelected);
				return cb_getVelreviaStatsFootballStandingsItemTeamNameSelected;
			}

			/// <summary>
			/// This is the Java-to-managed entry point. jnienv is the calling thread's JNI
			/// environment and native__this is the Java object whose getter was invoked; neither is
			/// stored beyond this call.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemTeamNameSelected (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this belongs to the JNI caller for the
				// duration of the call, and taking ownership would release a reference the caller
				// still holds. The trailing ! only silences the nullability check: if no managed
				// object is found, the property read on the next line throws.
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle creates a new local reference to the colour's Java object, and
				// returning it hands that reference to the JVM side of the call. A null ColorKMM
				// becomes a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemTeamNameSelected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This property follows the same steps as the rank property. It is also what
			/// n_GetVelreviaStatsFootballStandingsItemTeamNameSelected reads when Java calls into a
			/// managed implementation.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemTeamNameSelected {
				get {
					// IntPtr.Zero means the ID has not been looked up yet. Only the first read
					// pays for the lookup by name and signature; every later read goes straight to
					// CallObjectMethod with the stored ID.
					if (id_getVelreviaStatsFootballStandingsItemTeamNameSelected == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemTeamNameSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemTeamNameSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// Handle is the Java object behind this invoker, and that object, not any
					// managed state, decides the colour returned.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemTeamNameSelected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the unselected team-name colour. The cb_ field and the n_ method
			/// named inside it must stay paired, or Java's call would reach the wrong getter.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemTeamNameUnselectedHandler ()
			{
				// There is no lock around this null check. Two threads arriving together may each
				// build a delegate; the last assignment wins, and both delegates wrap the same
				// method.
				if (cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected == null)
					cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemTeamNameUnselected);
				return cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected;
			}

			/// <summary>
			/// A Java call to the unselected team-name getter lands here. The answer comes from the
			/// managed object's property of the same name.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemTeamNameUnselected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Whatever the managed implementation returns is passed back as is; this path
				// computes no colour and substitutes no default.
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemTeamNameUnselected);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java getter name is this property name with "get" in front and a lowercase first
			/// letter, and every property in this class keeps that rule.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemTeamNameUnselected {
				get {
					if (id_getVelreviaStatsFootballStandingsItemTeamNameUnselected == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemTeamNameUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemTeamNameUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemTeamNameUnselected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the team-placeholder colour. Once the delegate exists, each
			/// caller of this method receives that same instance.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemTeamPlaceholderHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder == null)
					cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemTeamPlaceholder);
				return cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder;
			}

			/// <summary>
			/// This method runs on whichever Java thread invoked the getter. jnienv is valid only
			/// on that thread, which is why it is used inside the call and not kept.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The placeholder colour comes from the managed implementation's property, not
				// from the Java side.
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemTeamPlaceholder);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the placeholder colour from Java, one JNI call per read.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemTeamPlaceholder {
				get {
					if (id_getVelreviaStatsFootballStandingsItemTeamPlaceholder == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// The generic argument fixes the wrapper type as ColorKMM, matching the return
					// type named in the lookup signature just above.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the points colour in the selected state.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemValuePointsSelectedHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsItemValuePointsSelected == null)
					cb_getVelreviaStatsFootballStandingsItemValuePointsSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValuePointsSelected);
				// The delegate is returned from the cb_ field both on the first call and on every
				// later one.
				return cb_getVelreviaStatsFootballStandingsItemValuePointsSelected;
			}

			/// <summary>
			/// This method answers Java's call for the selected points colour.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemValuePointsSelected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The selected and unselected points colours are read through separate properties,
				// and this class never derives one from the other.
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemValuePointsSelected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the selected points colour from the Java object.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValuePointsSelected {
				get {
					if (id_getVelreviaStatsFootballStandingsItemValuePointsSelected == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemValuePointsSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValuePointsSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					// The reference is wrapped with TransferLocalRef, the same ownership handoff
					// as in every other getter.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemValuePointsSelected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the unselected points colour; it is built lazily, like the
			/// others.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemValuePointsUnselectedHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected == null)
					cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValuePointsUnselected);
				return cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected;
			}

			/// <summary>
			/// This method serves Java's call for the unselected points colour from the managed
			/// object.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemValuePointsUnselected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemValuePointsUnselected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the unselected points colour. The id_ field is set on the first read and
			/// reused on every read after it.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValuePointsUnselected {
				get {
					if (id_getVelreviaStatsFootballStandingsItemValuePointsUnselected == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemValuePointsUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValuePointsUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemValuePointsUnselected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the value colour in the selected state.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemValueSelectedHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsItemValueSelected == null)
					cb_getVelreviaStatsFootballStandingsItemValueSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValueSelected);
				return cb_getVelreviaStatsFootballStandingsItemValueSelected;
			}

			/// <summary>
			/// This method serves the selected value colour from the managed implementation; the
			/// ownership rules are the same as for the team-name callback above.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemValueSelected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemValueSelected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the selected value colour from Java on every access.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValueSelected {
				get {
					if (id_getVelreviaStatsFootballStandingsItemValueSelected == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemValueSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValueSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemValueSelected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the unselected value colour.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsItemValueUnselectedHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsItemValueUnselected == null)
					cb_getVelreviaStatsFootballStandingsItemValueUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValueUnselected);
				return cb_getVelreviaStatsFootballStandingsItemValueUnselected;
			}

			/// <summary>
			/// This method serves the unselected value colour to Java.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsItemValueUnselected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemValueUnselected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the unselected value colour; the first read performs the GetMethodID
			/// lookup.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValueUnselected {
				get {
					if (id_getVelreviaStatsFootballStandingsItemValueUnselected == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsItemValueUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValueUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsItemValueUnselected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the legend's group-points colour.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsLegendGroupPointsHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsLegendGroupPoints == null)
					cb_getVelreviaStatsFootballStandingsLegendGroupPoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendGroupPoints);
				return cb_getVelreviaStatsFootballStandingsLegendGroupPoints;
			}

			/// <summary>
			/// Java's call for the legend group-points colour is answered here from the managed
			/// object.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsLegendGroupPoints (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsLegendGroupPoints);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the legend group-points colour from the Java object.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendGroupPoints {
				get {
					if (id_getVelreviaStatsFootballStandingsLegendGroupPoints == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsLegendGroupPoints = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendGroupPoints", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsLegendGroupPoints), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the legend's group-value colour.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsLegendGroupValueHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsLegendGroupValue == null)
					cb_getVelreviaStatsFootballStandingsLegendGroupValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendGroupValue);
				return cb_getVelreviaStatsFootballStandingsLegendGroupValue;
			}

			/// <summary>
			/// This method serves the legend group-value colour.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsLegendGroupValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsLegendGroupValue);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the legend group-value colour, one JNI call per access.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendGroupValue {
				get {
					if (id_getVelreviaStatsFootballStandingsLegendGroupValue == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsLegendGroupValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendGroupValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsLegendGroupValue), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the knockout legend colour whose name ends in Agg.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsLegendKnockoutAggHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg == null)
					cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendKnockoutAgg);
				return cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg;
			}

			/// <summary>
			/// This method serves the knockout Agg legend colour from the managed implementation.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsLegendKnockoutAgg (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsLegendKnockoutAgg);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the knockout Agg legend colour from Java.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendKnockoutAgg {
				get {
					if (id_getVelreviaStatsFootballStandingsLegendKnockoutAgg == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsLegendKnockoutAgg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendKnockoutAgg", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsLegendKnockoutAgg), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the knockout legend colour whose name ends in Leg.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsLegendKnockoutLegHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg == null)
					cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendKnockoutLeg);
				return cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg;
			}

			/// <summary>
			/// This method serves the knockout Leg legend colour.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsLegendKnockoutLeg (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsLegendKnockoutLeg);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the knockout Leg legend colour from Java.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendKnockoutLeg {
				get {
					if (id_getVelreviaStatsFootballStandingsLegendKnockoutLeg == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsLegendKnockoutLeg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendKnockoutLeg", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsLegendKnockoutLeg), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the round-name colour.
			/// </summary>
			static  Delegate GetGetVelreviaStatsFootballStandingsRoundNameHandler ()
			{
				if (cb_getVelreviaStatsFootballStandingsRoundName == null)
					cb_getVelreviaStatsFootballStandingsRoundName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsRoundName);
				return cb_getVelreviaStatsFootballStandingsRoundName;
			}

			/// <summary>
			/// This method serves the round-name colour to Java.
			/// </summary>
			static IntPtr n_GetVelreviaStatsFootballStandingsRoundName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsRoundName);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the round-name colour; its method ID is cached after the first read.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsRoundName {
				get {
					if (id_getVelreviaStatsFootballStandingsRoundName == IntPtr.Zero)
						id_getVelreviaStatsFootballStandingsRoundName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsRoundName", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsFootballStandingsRoundName), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the no-data colour, the only getter here outside the standings
			/// and tab groups.
			/// </summary>
			static  Delegate GetGetVelreviaStatsNoDataHandler ()
			{
				if (cb_getVelreviaStatsNoData == null)
					cb_getVelreviaStatsNoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsNoData);
				return cb_getVelreviaStatsNoData;
			}

			/// <summary>
			/// This method serves the no-data colour from the managed object.
			/// </summary>
			static IntPtr n_GetVelreviaStatsNoData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsNoData);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the no-data colour from Java.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsNoData {
				get {
					if (id_getVelreviaStatsNoData == IntPtr.Zero)
						id_getVelreviaStatsNoData = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsNoData", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsNoData), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the tab's secondary text colour in the selected state.
			/// </summary>
			static  Delegate GetGetVelreviaStatsTabSecondaryTextSelectedHandler ()
			{
				if (cb_getVelreviaStatsTabSecondaryTextSelected == null)
					cb_getVelreviaStatsTabSecondaryTextSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabSecondaryTextSelected);
				return cb_getVelreviaStatsTabSecondaryTextSelected;
			}

			/// <summary>
			/// This method serves the selected secondary tab-text colour.
			/// </summary>
			static IntPtr n_GetVelreviaStatsTabSecondaryTextSelected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabSecondaryTextSelected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the selected secondary tab-text colour from Java.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabSecondaryTextSelected {
				get {
					if (id_getVelreviaStatsTabSecondaryTextSelected == IntPtr.Zero)
						id_getVelreviaStatsTabSecondaryTextSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabSecondaryTextSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTabSecondaryTextSelected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the unselected secondary tab-text colour.
			/// </summary>
			static  Delegate GetGetVelreviaStatsTabSecondaryTextUnselectedHandler ()
			{
				if (cb_getVelreviaStatsTabSecondaryTextUnselected == null)
					cb_getVelreviaStatsTabSecondaryTextUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabSecondaryTextUnselected);
				return cb_getVelreviaStatsTabSecondaryTextUnselected;
			}

			/// <summary>
			/// This method serves the unselected secondary tab-text colour to Java.
			/// </summary>
			static IntPtr n_GetVelreviaStatsTabSecondaryTextUnselected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabSecondaryTextUnselected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the unselected secondary tab-text colour.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabSecondaryTextUnselected {
				get {
					if (id_getVelreviaStatsTabSecondaryTextUnselected == IntPtr.Zero)
						id_getVelreviaStatsTabSecondaryTextUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabSecondaryTextUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTabSecondaryTextUnselected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the underline colour of the selected tab.
			/// </summary>
			static  Delegate GetGetVelreviaStatsTabSelectedUnderlineHandler ()
			{
				if (cb_getVelreviaStatsTabSelectedUnderline == null)
					cb_getVelreviaStatsTabSelectedUnderline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabSelectedUnderline);
				return cb_getVelreviaStatsTabSelectedUnderline;
			}

			/// <summary>
			/// This method serves the selected-tab underline colour from the managed
			/// implementation.
			/// </summary>
			static IntPtr n_GetVelreviaStatsTabSelectedUnderline (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabSelectedUnderline);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the selected-tab underline colour from Java.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabSelectedUnderline {
				get {
					if (id_getVelreviaStatsTabSelectedUnderline == IntPtr.Zero)
						id_getVelreviaStatsTabSelectedUnderline = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabSelectedUnderline", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTabSelectedUnderline), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the tab text colour in the selected state.
			/// </summary>
			static  Delegate GetGetVelreviaStatsTabTextSelectedHandler ()
			{
				if (cb_getVelreviaStatsTabTextSelected == null)
					cb_getVelreviaStatsTabTextSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabTextSelected);
				return cb_getVelreviaStatsTabTextSelected;
			}

			/// <summary>
			/// This method serves the selected tab-text colour.
			/// </summary>
			static IntPtr n_GetVelreviaStatsTabTextSelected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabTextSelected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the selected tab-text colour; the lookup runs once and each later read
			/// reuses the stored ID.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabTextSelected {
				get {
					if (id_getVelreviaStatsTabTextSelected == IntPtr.Zero)
						id_getVelreviaStatsTabTextSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabTextSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTabTextSelected), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the unselected tab-text colour, the last handler in the class.
			/// </summary>
			static  Delegate GetGetVelreviaStatsTabTextUnselectedHandler ()
			{
				if (cb_getVelreviaStatsTabTextUnselected == null)
					cb_getVelreviaStatsTabTextUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabTextUnselected);
				return cb_getVelreviaStatsTabTextUnselected;
			}

			/// <summary>
			/// This method serves the unselected tab-text colour to Java and returns a new local
			/// reference, or a zero handle for null.
			/// </summary>
			static IntPtr n_GetVelreviaStatsTabTextUnselected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabTextUnselected);
			}
#pragma warning restore 0169

			/// <summary>
			/// This reads the unselected tab-text colour from Java, following the same lazy lookup
			/// and ownership handoff as every other property here.
			/// </summary>
			public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabTextUnselected {
				get {
					if (id_getVelreviaStatsTabTextUnselected == IntPtr.Zero)
						id_getVelreviaStatsTabTextUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabTextUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTabTextUnselected), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
