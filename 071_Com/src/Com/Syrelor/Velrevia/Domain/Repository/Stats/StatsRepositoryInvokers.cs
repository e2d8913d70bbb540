/*
 * Invokers for two Java repository interfaces whose methods all have the same JNI shape: they take
 * a kotlin.coroutines.Continuation and return java.lang.Object. A managed call passes the
 * continuation's handle to Java and wraps the returned object without inspecting it. A Java call
 * into a managed implementation arrives through a static n_ method, which wraps the repository and
 * continuation as peers, calls the interface member, and returns a local JNI handle. The cycling
 * invoker does this inline for its one method. The football invoker sends its five methods through
 * the shared helpers CallSuspendMethod, GetRepository and GetContinuation, while each method keeps
 * its own cached method ID and callback delegate.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Repository.Stats {

	/// <summary>
	/// Wraps a Java object that implements the cycling repository, exposing getStandings with the
	/// same validate-then-cache-class-reference lifetime used throughout this file.
	/// </summary>
	[Register ("com/syrelor/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository", DoNotGenerateAcw = true)]
	internal class IVelreViaCyclingStatsRepositoryInvoker : Java.Lang.Object, IVelreViaCyclingStatsRepository {
		/// <summary>
		/// Keyed by the Java interface name. Its class handle is what Validate tests against, while
		/// calls use the concrete class held in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository", typeof (IVelreViaCyclingStatsRepositoryInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, used for every method-ID lookup and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IVelreViaCyclingStatsRepository GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IVelreViaCyclingStatsRepository> (handle, transfer);
		}

		/// <summary>
		/// Called in the base(...) argument, so an incompatible handle throws InvalidCastException
		/// before the peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.domain.repository.stats.VelreViaCyclingStatsRepository'.");
			return handle;
		}

		/// <summary>
		/// Resets class_ref to zero after deleting it, so repeated disposal does not delete the
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVelreViaCyclingStatsRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then deleted so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and created once on first request.
		/// </summary>
		static Delegate cb_getStandings_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetStandings_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getStandings_Lkotlin_coroutines_Continuation_ == null)
				cb_getStandings_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetStandings_Lkotlin_coroutines_Continuation_));
			return cb_getStandings_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry point. ToLocalJniHandle turns the managed result into a local
		/// reference that is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetStandings_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IVelreViaCyclingStatsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var continuation = Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStandings (continuation));
		}

		IntPtr id_getStandings_Lkotlin_coroutines_Continuation_;

		/// <summary>
		/// The method ID is looked up on the first call and cached for this instance; a null
		/// continuation is passed to Java as null.
		/// </summary>
		public unsafe Java.Lang.Object GetStandings (Kotlin.Coroutines.IContinuation p0)
		{
			if (id_getStandings_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getStandings_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getStandings", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			// TransferLocalRef gives the wrapper ownership of the returned local reference. The
			// result is typed only as Java.Lang.Object, so callers must cast it to what they
			// expect.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getStandings_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same lifetime handling as the cycling invoker, for five methods that share one JNI signature
	/// and therefore differ only by Java method name.
	/// </summary>
	[Register ("com/syrelor/velrevia/domain/repository/stats/VelreViaFootballStatsRepository", DoNotGenerateAcw = true)]
	internal class IVelreViaFootballStatsRepositoryInvoker : Java.Lang.Object, IVelreViaFootballStatsRepository {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/repository/stats/VelreViaFootballStatsRepository", typeof (IVelreViaFootballStatsRepositoryInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IVelreViaFootballStatsRepository GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IVelreViaFootballStatsRepository> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.domain.repository.stats.VelreViaFootballStatsRepository'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVelreViaFootballStatsRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// methodId is passed by ref so the first lookup writes into the calling method's own
		/// field. For example, the first GetLineups call finds id_getLineups_… at zero, looks up
		/// "getLineups" and stores the ID; later calls skip the lookup. The JNI signature is fixed
		/// here, so it suits only methods that take a Continuation and return an Object.
		/// </summary>
		unsafe Java.Lang.Object CallSuspendMethod (ref IntPtr methodId, string name, Kotlin.Coroutines.IContinuation p0)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			// The wrapper takes ownership of the returned local reference, and the object is
			// returned as-is.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, methodId, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// DoNotTransfer, because the JNI caller keeps ownership of native__this; the peer is only
		/// borrowed for the call.
		/// </summary>
		static IVelreViaFootballStatsRepository GetRepository (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IVelreViaFootballStatsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Wraps the incoming continuation without taking ownership of its handle.
		/// </summary>
		static Kotlin.Coroutines.IContinuation GetContinuation (IntPtr native_p0)
		{
			return Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Created on the first request and shared by every instance.
		/// </summary>
		static Delegate cb_getCompetition_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetCompetition_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getCompetition_Lkotlin_coroutines_Continuation_ == null)
				cb_getCompetition_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetCompetition_Lkotlin_coroutines_Continuation_));
			return cb_getCompetition_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry for getCompetition, using the shared lookup helpers.
		/// </summary>
		static IntPtr n_GetCompetition_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetRepository (jnienv, native__this);
			var continuation = GetContinuation (native_p0);
			return JNIEnv.ToLocalJniHandle (__this.GetCompetition (continuation));
		}

		IntPtr id_getCompetition_Lkotlin_coroutines_Continuation_;

		/// <summary>
		/// Delegates to CallSuspendMethod with this method's own ID cache and Java name.
		/// </summary>
		public Java.Lang.Object GetCompetition (Kotlin.Coroutines.IContinuation p0)
		{
			return CallSuspendMethod (ref id_getCompetition_Lkotlin_coroutines_Continuation_, "getCompetition", p0);
		}

		/// <summary>
		/// Built once, like the other callback delegates.
		/// </summary>
		static Delegate cb_getGameStats_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetGameStats_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getGameStats_Lkotlin_coroutines_Continuation_ == null)
				cb_getGameStats_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetGameStats_Lkotlin_coroutines_Continuation_));
			return cb_getGameStats_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Forwards a Java getGameStats call to the managed implementation and returns a local
		/// handle.
		/// </summary>
		static IntPtr n_GetGameStats_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetRepository (jnienv, native__this);
			var continuation = GetContinuation (native_p0);
			return JNIEnv.ToLocalJniHandle (__this.GetGameStats (continuation));
		}

		IntPtr id_getGameStats_Lkotlin_coroutines_Continuation_;

		/// <summary>
		/// Uses its own ID field, so the lookup for one method never overwrites another's.
		/// </summary>
		public Java.Lang.Object GetGameStats (Kotlin.Coroutines.IContinuation p0)
		{
			return CallSuspendMethod (ref id_getGameStats_Lkotlin_coroutines_Continuation_, "getGameStats", p0);
		}

		/// <summary>
		/// Built on first request and reused.
		/// </summary>
		static Delegate cb_getLatestResults_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetLatestResults_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getLatestResults_Lkotlin_coroutines_Continuation_ == null)
				cb_getLatestResults_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetLatestResults_Lkotlin_coroutines_Continuation_));
			return cb_getLatestResults_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry for getLatestResults.
		/// </summary>
		static IntPtr n_GetLatestResults_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetRepository (jnienv, native__this);
			var continuation = GetContinuation (native_p0);
			return JNIEnv.ToLocalJniHandle (__this.GetLatestResults (continuation));
		}

		IntPtr id_getLatestResults_Lkotlin_coroutines_Continuation_;

		/// <summary>
		/// Only the Java name and the ID field differ from the sibling methods.
		/// </summary>
		public Java.Lang.Object GetLatestResults (Kotlin.Coroutines.IContinuation p0)
		{
			return CallSuspendMethod (ref id_getLatestResults_Lkotlin_coroutines_Continuation_, "getLatestResults", p0);
		}

		/// <summary>
		/// Built once and shared.
		/// </summary>
		static Delegate cb_getLineups_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetLineups_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getLineups_Lkotlin_coroutines_Continuation_ == null)
				cb_getLineups_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetLineups_Lkotlin_coroutines_Continuation_));
			return cb_getLineups_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry for getLineups.
		/// </summary>
		static IntPtr n_GetLineups_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetRepository (jnienv, native__this);
			var continuation = GetContinuation (native_p0);
			return JNIEnv.ToLocalJniHandle (__this.GetLineups (continuation));
		}

		IntPtr id_getLineups_Lkotlin_coroutines_Continuation_;

		/// <summary>
		/// Resolves "getLineups" on the first call through CallSuspendMethod.
		/// </summary>
		public Java.Lang.Object GetLineups (Kotlin.Coroutines.IContinuation p0)
		{
			return CallSuspendMethod (ref id_getLineups_Lkotlin_coroutines_Continuation_, "getLineups", p0);
		}

		/// <summary>
		/// Built once and shared.
		/// </summary>
		static Delegate cb_getStatsConfig_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetStatsConfig_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getStatsConfig_Lkotlin_coroutines_Continuation_ == null)
				cb_getStatsConfig_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetStatsConfig_Lkotlin_coroutines_Continuation_));
			return cb_getStatsConfig_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry for getStatsConfig, following the same steps as the other football
		/// callbacks.
		/// </summary>
		static IntPtr n_GetStatsConfig_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetRepository (jnienv, native__this);
			var continuation = GetContinuation (native_p0);
			return JNIEnv.ToLocalJniHandle (__this.GetStatsConfig (continuation));
		}

		IntPtr id_getStatsConfig_Lkotlin_coroutines_Continuation_;

		/// <summary>
		/// Last of the five wrappers; its result is returned as an untyped Java object.
		/// </summary>
		public Java.Lang.Object GetStatsConfig (Kotlin.Coroutines.IContinuation p0)
		{
			return CallSuspendMethod (ref id_getStatsConfig_Lkotlin_coroutines_Continuation_, "getStatsConfig", p0);
		}
	}
}
