using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.ComponentModel;
using Java.Interop;
using Java.Lang;
using Kotlin;
using Kotlin.Enums;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Com.Syrelor.Velrevia.Domain.Exception;


namespace Com.Syrelor.Velrevia.Domain.Models.Event {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/Sport", DoNotGenerateAcw=true)]
	public sealed partial class Sport : global::Java.Lang.Object {
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal Sport (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/Sport", typeof (Sport));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;)V", "")]
		public unsafe Sport (string? id, global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? timeline, global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? sportType, global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? periods) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (timeline == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeline).Handle);
				__args [2] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [3] = new JniArgumentValue (periods == null ? IntPtr.Zero : ((global::Java.Lang.Object) periods).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (timeline);
				GC.KeepAlive (sportType);
				GC.KeepAlive (periods);
			}
		}

		public unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? Periods {
			[global::Android.Runtime.Register ("getPeriods", "()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;", "")]
			get {
				const string __id = "getPeriods.()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? SportType {
			[global::Android.Runtime.Register ("getSportType", "()Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
			get {
				const string __id = "getSportType.()Lcom/syrelor/velrevia/domain/models/event/SportType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? Timeline {
			[global::Android.Runtime.Register ("getTimeline", "()Lcom/syrelor/velrevia/domain/models/event/TimelineType;", "")]
			get {
				const string __id = "getTimeline.()Lcom/syrelor/velrevia/domain/models/event/TimelineType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/domain/models/event/TimelineType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/event/TimelineType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? Component3 ()
		{
			const string __id = "component3.()Lcom/syrelor/velrevia/domain/models/event/SportType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? Component4 ()
		{
			const string __id = "component4.()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;)Lcom/syrelor/velrevia/domain/models/event/Sport;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.Sport? Copy (string? id, global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? timeline, global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? sportType, global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? periods)
		{
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;)Lcom/syrelor/velrevia/domain/models/event/Sport;";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (timeline == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeline).Handle);
				__args [2] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [3] = new JniArgumentValue (periods == null ? IntPtr.Zero : ((global::Java.Lang.Object) periods).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.Sport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (timeline);
				GC.KeepAlive (sportType);
				GC.KeepAlive (periods);
			}
		}

	}
}
namespace Com.Syrelor.Velrevia.Domain.Models.Event {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/SportType", DoNotGenerateAcw=true)]
	public sealed partial class SportType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("CYCLING")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? Cycling {
			get {
				const string __id = "CYCLING.Lcom/syrelor/velrevia/domain/models/event/SportType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FOOTBALL")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? Football {
			get {
				const string __id = "FOOTBALL.Lcom/syrelor/velrevia/domain/models/event/SportType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HANDBALL")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? Handball {
			get {
				const string __id = "HANDBALL.Lcom/syrelor/velrevia/domain/models/event/SportType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NONE")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? None {
			get {
				const string __id = "NONE.Lcom/syrelor/velrevia/domain/models/event/SportType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal SportType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/SportType", typeof (SportType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/SportType;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType?[]? Values ()
		{
			const string __id = "values.()[Lcom/syrelor/velrevia/domain/models/event/SportType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType));
			} finally {
			}
		}

	}
}
namespace Com.Syrelor.Velrevia.Domain.Models.Event {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/StatsConfigurationInfo", DoNotGenerateAcw=true)]
	public sealed partial class StatsConfigurationInfo : global::Java.Lang.Object {
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal StatsConfigurationInfo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/StatsConfigurationInfo", typeof (StatsConfigurationInfo));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/event/SportType;Ljava/util/Set;)V", "")]
		public unsafe StatsConfigurationInfo (global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? sportType, global::System.Collections.Generic.ICollection<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule?>? modules) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_modules = global::Android.Runtime.JavaSet<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule>.ToLocalJniHandle (modules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [1] = new JniArgumentValue (native_modules);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/event/SportType;Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/event/SportType;Ljava/util/Set;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modules);
				GC.KeepAlive (sportType);
				GC.KeepAlive (modules);
			}
		}

		public unsafe global::System.Collections.Generic.ICollection<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule?>? Modules {
			[global::Android.Runtime.Register ("getModules", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getModules.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? SportType {
			[global::Android.Runtime.Register ("getSportType", "()Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
			get {
				const string __id = "getSportType.()Lcom/syrelor/velrevia/domain/models/event/SportType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/event/SportType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule?>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/Set;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/event/SportType;Ljava/util/Set;)Lcom/syrelor/velrevia/domain/models/event/StatsConfigurationInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.StatsConfigurationInfo? Copy (global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType? sportType, global::System.Collections.Generic.ICollection<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule?>? modules)
		{
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/event/SportType;Ljava/util/Set;)Lcom/syrelor/velrevia/domain/models/event/StatsConfigurationInfo;";
			IntPtr native_modules = global::Android.Runtime.JavaSet<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule>.ToLocalJniHandle (modules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [1] = new JniArgumentValue (native_modules);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.StatsConfigurationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modules);
				GC.KeepAlive (sportType);
				GC.KeepAlive (modules);
			}
		}

	}
}
namespace Com.Syrelor.Velrevia.Domain.Models.Event {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/TimelineType", DoNotGenerateAcw=true)]
	public sealed partial class TimelineType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("SINGLE")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? Single {
			get {
				const string __id = "SINGLE.Lcom/syrelor/velrevia/domain/models/event/TimelineType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TEAMS")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? Teams {
			get {
				const string __id = "TEAMS.Lcom/syrelor/velrevia/domain/models/event/TimelineType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal TimelineType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/TimelineType", typeof (TimelineType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/TimelineType;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/TimelineType;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/syrelor/velrevia/domain/models/event/TimelineType;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType?[]? Values ()
		{
			const string __id = "values.()[Lcom/syrelor/velrevia/domain/models/event/TimelineType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType));
			} finally {
			}
		}

	}
}
namespace Com.Syrelor.Velrevia.Domain.Exception {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/exception/ContentIsGeoblockedException", DoNotGenerateAcw=true)]
	public sealed partial class ContentIsGeoblockedException : global::Java.Lang.RuntimeException {
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal ContentIsGeoblockedException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/syrelor/velrevia/domain/exception/ContentIsGeoblockedException", typeof (ContentIsGeoblockedException));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ContentIsGeoblockedException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
