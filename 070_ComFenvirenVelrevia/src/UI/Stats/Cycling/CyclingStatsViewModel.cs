/*
 * Exposes a Java cycling stats view model to C#, forwarding each call over JNI to the Java object
 * it wraps. The four dependency properties (analytics, cycling repository and two standings
 * mappers) read and write through Java getters and setters, so a value set from C# is the same one
 * Java code sees. GetStandings and GetGroup return LiveData holders produced on the Java side.
 * SelectStage, SelectGroup and SelectFilter push the user's choices into the same Java instance.
 * All members of the outer class share one static JniPeerMembers table that resolves Java methods
 * by name and JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw states that the Java class already
	/// exists, so no Java-side wrapper class is created for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel", DoNotGenerateAcw=true)]
	public sealed class CyclingStatsViewModel : global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel {

		/// <summary>
		/// Wraps the nested Java class of the same name; only peer plumbing and the handle-wrapping
		/// constructor are bound, so no Java method of it can be called through this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the nested class, kept apart from the outer _members because each
			/// JniPeerMembers resolves methods against exactly one Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime meets an existing Java instance and must wrap it; transfer
			/// says whether this wrapper takes over the incoming reference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Resolves and caches the Java class and its method IDs; each __id string passed to it
		/// below must match the Java method name plus JNI signature exactly, or the lookup fails at
		/// run time rather than at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel", typeof (CyclingStatsViewModel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class handle
		/// and managed type that this binding is registered for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor runs on this path.
		/// </summary>
		internal CyclingStatsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CyclingStatsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Order matters: StartCreateInstance yields the new Java reference, SetHandle makes
			// this wrapper own that local reference, and only then can FinishCreateInstance, which
			// receives this, complete construction against the handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Both accessors cross to Java non-virtually, so the value lives in the Java object and
		/// nothing is cached on the managed side; two reads may return different wrapper lookups of
		/// the same Java object.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics Analytics {
			[Register ("getAnalytics", "()Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;", "")]
			get {
				const string __id = "getAnalytics.()Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, so the caller
				// must not delete it; a Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnalytics", "(Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V", "")]
			set {
				const string __id = "setAnalytics.(Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as Java null, otherwise the wrapper's handle; KeepAlive
					// in finally stops the collector from reclaiming value, and with it the
					// handle, before the Java setter returns.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same bridging as Analytics, against the Java cyclingRepository getter and setter.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaCyclingStatsRepository CyclingRepository {
			[Register ("getCyclingRepository", "()Lcom/fenviren/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository;", "")]
			get {
				const string __id = "getCyclingRepository.()Lcom/fenviren/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaCyclingStatsRepository> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCyclingRepository", "(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository;)V", "")]
			set {
				const string __id = "setCyclingRepository.(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same bridging as Analytics, against the Java StandingsGroupUIMapper accessors; this is
		/// the mapper type bound further down.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper.StandingsGroupUIMapper StandingsGroupUIMapper {
			[Register ("getStandingsGroupUIMapper", "()Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper;", "")]
			get {
				const string __id = "getStandingsGroupUIMapper.()Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper.StandingsGroupUIMapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStandingsGroupUIMapper", "(Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper;)V", "")]
			set {
				const string __id = "setStandingsGroupUIMapper.(Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same bridging as Analytics, against the Java StandingsUIMapper accessors.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper.StandingsUIMapper StandingsUIMapper {
			[Register ("getStandingsUIMapper", "()Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper;", "")]
			get {
				const string __id = "getStandingsUIMapper.()Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper.StandingsUIMapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStandingsUIMapper", "(Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper;)V", "")]
			set {
				const string __id = "setStandingsUIMapper.(Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Asks the Java object for data keyed by both a stage id and a group id; the result is the
		/// untyped LiveData wrapper, so observers must cast the values they receive.
		/// </summary>
		[Register ("getGroup", "(Ljava/lang/String;Ljava/lang/String;)Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData GetGroup (string stageId, string groupId)
		{
			const string __id = "getGroup.(Ljava/lang/String;Ljava/lang/String;)Landroidx/lifecycle/LiveData;";
			// Each id becomes a Java string held as a local reference; the finally block deletes
			// both whether the call returns or throws, because local references stay alive until
			// the JNI frame ends and the table holding them is limited.
			IntPtr native_stageId = JNIEnv.NewString (stageId);
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stageId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_groupId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stageId);
				JNIEnv.DeleteLocalRef (native_groupId);
			}
		}

		/// <summary>
		/// Single-key counterpart of GetGroup: data for one stage, returned as untyped LiveData.
		/// </summary>
		[Register ("getStandings", "(Ljava/lang/String;)Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData GetStandings (string stageId)
		{
			const string __id = "getStandings.(Ljava/lang/String;)Landroidx/lifecycle/LiveData;";
			// Deleted in finally for the same reason as the strings in GetGroup.
			IntPtr native_stageId = JNIEnv.NewString (stageId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stageId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stageId);
			}
		}

		/// <summary>
		/// Passes a filter category and the chosen item to Java; a null for either arrives in Java
		/// as null, and both are kept alive until the call returns.
		/// </summary>
		[Register ("selectFilter", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Lcom/fenviren/velrevia/domain/entity/stats/cycling/FilterItem;)V", "")]
		public unsafe void SelectFilter (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type filterType, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem item)
		{
			const string __id = "selectFilter.(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Lcom/fenviren/velrevia/domain/entity/stats/cycling/FilterItem;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((filterType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterType).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (filterType);
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Sends one group id to the Java selectGroup method; nothing is returned, so any effect
		/// shows up only through what Java exposes afterwards, such as the LiveData above.
		/// </summary>
		[Register ("selectGroup", "(Ljava/lang/String;)V", "")]
		public unsafe void SelectGroup (string groupId)
		{
			const string __id = "selectGroup.(Ljava/lang/String;)V";
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_groupId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
			}
		}

		/// <summary>
		/// Same pattern as SelectGroup, for a stage id.
		/// </summary>
		[Register ("selectStage", "(Ljava/lang/String;)V", "")]
		public unsafe void SelectStage (string stageId)
		{
			const string __id = "selectStage.(Ljava/lang/String;)V";
			IntPtr native_stageId = JNIEnv.NewString (stageId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stageId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stageId);
			}
		}
	}
}
