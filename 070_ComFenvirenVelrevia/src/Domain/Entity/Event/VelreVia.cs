/*
 * Exposes Java classes from package com.fenviren.velrevia.domain.entity.event to C#: two enums,
 * and value-like classes for sports, stream entries, stats settings and teams. Each class holds
 * one static JniPeerMembers keyed by its JNI class name, and every constructor, property and
 * method calls the Java object through it. No field values are kept on the managed side, so each
 * getter asks Java again on every read. Constructors turn managed arguments into JNI references,
 * create the Java object, attach it to the new C# peer and then release their temporary local
 * references. Results coming back take over the returned local reference while converting it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Velrevia.Domain.Entity.Event;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Sport']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Sport", DoNotGenerateAcw=true)]
	public sealed partial class Sport : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference that _members resolved for the Java Sport class, so code
		/// that needs the raw class handle shares the same lookup as every call below.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One instance per class, shared by all Sport peers, pairing the Java class name with the
		/// managed type. Calls below find Java members through it by "name.signature" strings, so a
		/// string that does not match the Java declaration fails only when that member is first
		/// called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Sport", typeof (Sport));

		/// <summary>
		/// Hands the base Java.Lang.Object this class's _members, so inherited operations act on
		/// the Java Sport class rather than on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}
		/// <summary>
		/// The Java class and managed type this peer stands for, both read from _members so they
		/// always agree with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference; this is the path GetObject takes when a Sport
		/// comes back from Java, and transfer tells the peer whether to take over, duplicate or
		/// leave that reference.
		/// </summary>
		internal Sport (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Sport']/constructor[@name='Sport' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.event.TimelineType'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.event.SportType'] and parameter[4][@type='com.fenviren.velrevia.domain.entity.event.Periods']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/SportType;Lcom/fenviren/velrevia/domain/entity/event/Periods;)V", "")]
		public unsafe Sport (string id, global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType timeline, global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType sportType, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods periods) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. If one is already attached when the body runs,
			// a Java object is already tied to this peer, and creating another would leave two
			// Java objects behind one wrapper, so the body stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java string built from id; it is owned by this constructor and
			// deleted in finally whether construction succeeds or throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Four argument slots on the stack, valid only for this call; their order must
				// follow the JNI signature: String, TimelineType, SportType, Periods.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				// A null wrapper is passed as a zero handle, which Java receives as null; whether
				// the Java constructor accepts that is decided on the Java side.
				__args [1] = new JniArgumentValue (timeline == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeline).Handle);
				__args [2] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [3] = new JniArgumentValue (periods == null ? IntPtr.Zero : ((global::Java.Lang.Object) periods).Handle);
				// StartCreateInstance creates the Java instance for the runtime type from
				// GetType(), SetHandle attaches its local reference to this peer and takes
				// ownership of it, and FinishCreateInstance completes construction with the same
				// signature and arguments. The handle is set between the two so the finishing step
				// works against this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/SportType;Lcom/fenviren/velrevia/domain/entity/event/Periods;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/SportType;Lcom/fenviren/velrevia/domain/entity/event/Periods;)V", this, __args);
			} finally {
				// Only the string reference was created here, so only it is deleted; the handles
				// of the wrapper arguments belong to their own peers and stay valid.
				JNIEnv.DeleteLocalRef (native_id);
				// Keeps the three wrappers reachable until the JNI call is over, so finalization
				// cannot release handles that were copied into __args while Java is still using
				// them.
				GC.KeepAlive (timeline);
				GC.KeepAlive (sportType);
				GC.KeepAlive (periods);
			}
		}

		/// <summary>
		/// Reads getId on the Java object on every access; nothing is stored in C#.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Sport']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					// A nonvirtual call, so Sport's own Java getId runs. GetString with
					// TransferLocalRef converts the returned reference to a C# string and releases
					// it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The ! only silences nullability analysis; a null Java string still arrives
					// as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Like Id, this is fetched from Java on every read.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods Periods {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Sport']/method[@name='getPeriods' and count(parameter)=0]"
			[Register ("getPeriods", "()Lcom/fenviren/velrevia/domain/entity/event/Periods;", "")]
			get {
				const string __id = "getPeriods.()Lcom/fenviren/velrevia/domain/entity/event/Periods;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject gives back the managed peer for the returned Java object, either
					// one already tied to it or a new one made through the (IntPtr,
					// JniHandleOwnership) constructor, and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same read-and-wrap pattern as Periods, for the getSportType result.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType SportType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Sport']/method[@name='getSportType' and count(parameter)=0]"
			[Register ("getSportType", "()Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
			get {
				const string __id = "getSportType.()Lcom/fenviren/velrevia/domain/entity/event/SportType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same read-and-wrap pattern as Periods, for the getTimeline result.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType Timeline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Sport']/method[@name='getTimeline' and count(parameter)=0]"
			[Register ("getTimeline", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", "")]
			get {
				const string __id = "getTimeline.()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='SportType']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/SportType", DoNotGenerateAcw=true)]
	public sealed partial class SportType : global::Java.Lang.Enum {


		/// <summary>
		/// Each access reads the static CYCLING field of the Java enum through JNI; the id string
		/// must match the Java field name and type exactly.
		/// </summary>
		[Register ("CYCLING")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType Cycling {
			get {
				const string __id = "CYCLING.Lcom/fenviren/velrevia/domain/entity/event/SportType;";
				var __v = _members.StaticFields.GetObjectValue (__id);

				// GetObject takes over the local reference from the field read, so repeated reads
				// do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		/// <summary>
		/// Read from the Java FOOTBALL field on every access, as with Cycling.
		/// </summary>
		[Register ("FOOTBALL")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType Football {
			get {
				const string __id = "FOOTBALL.Lcom/fenviren/velrevia/domain/entity/event/SportType;";
				var __v = _members.StaticFields.GetObjectValue (__id);

				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		/// <summary>
		/// Read from the Java NONE field on every access, as with Cycling.
		/// </summary>
		[Register ("NONE")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType None {
			get {
				const string __id = "NONE.Lcom/fenviren/velrevia/domain/entity/event/SportType;";
				var __v = _members.StaticFields.GetObjectValue (__id);

				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class reference of the Java SportType enum, taken from _members.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared lookup table for the Java SportType enum; the constant properties and the static
		/// methods all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/SportType", typeof (SportType));

		/// <summary>
		/// Lets the base Java.Lang.Enum work against the SportType class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}
		/// <summary>
		/// Class and type reported to the base peer, kept in line with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Enum constants are never created from C#; wrappers appear only around references
		/// returned by Java, through this constructor.
		/// </summary>
		internal SportType (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='SportType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType ValueOf (string p0)
		{
			// p0 becomes a Java string whose local reference is deleted in finally. Java's valueOf
			// matches constant names exactly: "FOOTBALL" gives Football, while "Football" or an
			// unknown name makes the Java side throw instead of returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/SportType;", __args);
				// Unlike the constant properties, this result carries no null-forgiving mark.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='SportType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType[] Values ()
		{
			// Java's values() hands back a new array on each call, in declaration order.
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/event/SportType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes over the Java array reference and converts it into a managed
				// array whose items are SportType wrappers.
				return (global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/StatsConfigurationInfo", DoNotGenerateAcw=true)]
	public sealed partial class StatsConfigurationInfo : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference of the Java StatsConfigurationInfo class.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared lookup table for StatsConfigurationInfo; the constructor, getters, component
		/// methods and Copy all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/StatsConfigurationInfo", typeof (StatsConfigurationInfo));

		/// <summary>
		/// Points base-class operations at the StatsConfigurationInfo class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}
		/// <summary>
		/// Class and type reported to the base peer, kept in line with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, used when Java returns a StatsConfigurationInfo, for
		/// example from Copy.
		/// </summary>
		internal StatsConfigurationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']/constructor[@name='StatsConfigurationInfo' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.SportType'] and parameter[2][@type='java.util.Set&lt;com.fenviren.velrevia.domain.entity.event.VelreViaModule&gt;']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/event/SportType;Ljava/util/Set;)V", "")]
		public unsafe StatsConfigurationInfo (global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType sportType, ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> modules) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, so a second one is not created for this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// modules is turned into a local reference to a Java Set by JavaSet.ToLocalJniHandle;
			// the constructor owns it and deletes it in finally.
			IntPtr native_modules = Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.ToLocalJniHandle (modules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null sportType reaches Java as null.
				__args [0] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [1] = new JniArgumentValue (native_modules);
				// Same create, attach, finish order as the Sport constructor; the handle must be
				// on this peer before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/event/SportType;Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/event/SportType;Ljava/util/Set;)V", this, __args);
			} finally {
				// native_modules is the only reference made here, so it is the only one deleted;
				// sportType's handle stays with its peer.
				JNIEnv.DeleteLocalRef (native_modules);
				GC.KeepAlive (sportType);
				// Keeps the SportType wrapper and the managed collection reachable until Java is
				// done with the arguments.
				GC.KeepAlive (modules);
			}
		}

		/// <summary>
		/// Each read fetches the set from Java again; JavaSet.FromJniHandle takes over the local
		/// reference and exposes the Java set as an ICollection.
		/// </summary>
		public unsafe ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> Modules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']/method[@name='getModules' and count(parameter)=0]"
			[Register ("getModules", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getModules.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read from Java on every access and wrapped by GetObject, as in Sport.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType SportType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']/method[@name='getSportType' and count(parameter)=0]"
			[Register ("getSportType", "()Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
			get {
				const string __id = "getSportType.()Lcom/fenviren/velrevia/domain/entity/event/SportType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType Component1 ()
		{
			// Calls Java component1, declared to return a SportType; the result is converted as in
			// the SportType getter but carries no null-forgiving mark.
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/event/SportType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Set;", "")]
		public unsafe ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> Component2 ()
		{
			// Calls Java component2 and wraps the returned Set the same way as Modules.
			const string __id = "component2.()Ljava/util/Set;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StatsConfigurationInfo']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.SportType'] and parameter[2][@type='java.util.Set&lt;com.fenviren.velrevia.domain.entity.event.VelreViaModule&gt;']]"
		[Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/event/SportType;Ljava/util/Set;)Lcom/fenviren/velrevia/domain/entity/event/StatsConfigurationInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.StatsConfigurationInfo Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType sportType, ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> modules)
		{
			// Arguments are prepared as in the constructor, but copy is called on this existing
			// Java object. The result is whatever StatsConfigurationInfo Java returns, wrapped by
			// GetObject, not this peer.
			IntPtr native_modules = Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.ToLocalJniHandle (modules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sportType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				__args [1] = new JniArgumentValue (native_modules);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/fenviren/velrevia/domain/entity/event/SportType;Ljava/util/Set;)Lcom/fenviren/velrevia/domain/entity/event/StatsConfigurationInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.StatsConfigurationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the set reference made for the call and keeps both arguments reachable
				// until the call is over.
				JNIEnv.DeleteLocalRef (native_modules);
				GC.KeepAlive (sportType);
				GC.KeepAlive (modules);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Stream", DoNotGenerateAcw=true)]
	public partial class Stream : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference of the Java Stream class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared lookup table for Stream; the constructor and all five getters resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Stream", typeof (Stream));

		/// <summary>
		/// Points base-class operations at the Stream class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}
		/// <summary>
		/// Class and type reported to the base peer, kept in line with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal because Stream is not sealed, so C# subclasses can wrap
		/// existing Java references too.
		/// </summary>
		protected Stream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']/constructor[@name='Stream' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.event.Coordinates'] and parameter[4][@type='long'] and parameter[5][@type='com.fenviren.velrevia.domain.entity.event.StreamType']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;)V", "")]
		public unsafe Stream (string id, string name, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Coordinates coordinates, long offset, global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, so a second one is not created for this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Two local string references, one per string argument; both are deleted in finally.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Five slots in signature order: two strings, Coordinates, the long offset, then
				// StreamType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				// offset goes by value as a Java long (J), so it needs no reference and no
				// cleanup.
				__args [3] = new JniArgumentValue (offset);
				__args [4] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// GetType() may be a C# subclass of Stream, and StartCreateInstance is given that
				// runtime type rather than Stream itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;)V", this, __args);
			} finally {
				// Deletes both string references made above; coordinates and type are only kept
				// alive, because their handles belong to their peers.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Read from Java on every access; GetObject reuses or creates the Coordinates peer and
		/// takes over the reference.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Coordinates Coordinates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']/method[@name='getCoordinates' and count(parameter)=0]"
			[Register ("getCoordinates", "()Lcom/fenviren/velrevia/domain/entity/event/Coordinates;", "")]
			get {
				const string __id = "getCoordinates.()Lcom/fenviren/velrevia/domain/entity/event/Coordinates;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Coordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Fetched through getId each time; GetString converts and releases the returned reference.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Fetched through getName each time, converted like Id.
		/// </summary>
		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java long comes back as a plain C# long from InvokeNonvirtualInt64Method; no
		/// reference is involved, so nothing needs releasing.
		/// </summary>
		public unsafe long Offset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']/method[@name='getOffset' and count(parameter)=0]"
			[Register ("getOffset", "()J", "")]
			get {
				const string __id = "getOffset.()J";
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read from Java on every access and wrapped as a StreamType peer.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Stream']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/fenviren/velrevia/domain/entity/event/StreamType;", "")]
			get {
				const string __id = "getType.()Lcom/fenviren/velrevia/domain/entity/event/StreamType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StreamType']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/StreamType", DoNotGenerateAcw=true)]
	public sealed partial class StreamType : global::Java.Lang.Enum {


		/// <summary>
		/// Each access reads the static ADDITIONAL field of the Java enum; the id must match the
		/// Java field name and type exactly.
		/// </summary>
		[Register ("ADDITIONAL")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType Additional {
			get {
				const string __id = "ADDITIONAL.Lcom/fenviren/velrevia/domain/entity/event/StreamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);

				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		/// <summary>
		/// Read from the Java MAIN field on every access, converted as in Additional.
		/// </summary>
		[Register ("MAIN")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType Main {
			get {
				const string __id = "MAIN.Lcom/fenviren/velrevia/domain/entity/event/StreamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);

				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		/// <summary>
		/// Read from the Java UNKNOWN field on every access, converted as in Additional.
		/// </summary>
		[Register ("UNKNOWN")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/fenviren/velrevia/domain/entity/event/StreamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);

				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class reference of the Java StreamType enum.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared lookup table for StreamType; the constants, ValueOf and Values resolve through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/StreamType", typeof (StreamType));

		/// <summary>
		/// Lets the base Java.Lang.Enum work against the StreamType class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}
		/// <summary>
		/// Class and type reported to the base peer, kept in line with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// StreamType constants only come from Java references, through this constructor.
		/// </summary>
		internal StreamType (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StreamType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/StreamType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType ValueOf (string p0)
		{
			// p0 becomes a Java string whose local reference is deleted in finally; an exact name
			// such as "MAIN" gives Main, and a name with no matching constant makes the Java side
			// throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call on the StreamType class, so no instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/StreamType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='StreamType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/event/StreamType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType[] Values ()
		{
			// Java's values() returns a new array on each call, in declaration order.
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/event/StreamType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes over the array reference and builds a managed array of StreamType
				// wrappers.
				return (global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Team']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Team", DoNotGenerateAcw=true)]
	public sealed partial class Team : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger {
		/// <summary>
		/// JNI class reference of the Java Team class.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Team keeps its own lookup table apart from its base class's, so the constructor and
		/// getters here resolve against the Java Team class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Team", typeof (Team));

		/// <summary>
		/// Overrides the base class's value, so base operations run on a Team peer see the Team
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}
		/// <summary>
		/// Class and type reported to the base peer, kept in line with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference when a Team comes back from Java.
		/// </summary>
		internal Team (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Team']/constructor[@name='Team' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Challenger&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe Team (string id, string name, string shortName, string country, string pictureUrl, IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> teammates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, so a second one is not created for this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each of the five strings gets its own local Java string reference; all are deleted
			// in finally.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_shortName = JNIEnv.NewString (shortName);
			IntPtr native_country = JNIEnv.NewString (country);
			IntPtr native_pictureUrl = JNIEnv.NewString (pictureUrl);
			// teammates becomes a local reference to a Java List through
			// JavaList.ToLocalJniHandle; like the strings, it belongs to this constructor.
			IntPtr native_teammates = Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>.ToLocalJniHandle (teammates);
			try {
				// Six slots in signature order: id, name, shortName, country, pictureUrl, then the
				// list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_shortName);
				__args [3] = new JniArgumentValue (native_country);
				__args [4] = new JniArgumentValue (native_pictureUrl);
				__args [5] = new JniArgumentValue (native_teammates);
				// Same create, attach, finish order as the other constructors; SetHandle must come
				// before FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes all six local references made above, whether or not construction
				// succeeded.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_country);
				JNIEnv.DeleteLocalRef (native_pictureUrl);
				JNIEnv.DeleteLocalRef (native_teammates);
				// Only teammates is a managed object handed to the call, so it is the only value
				// kept alive; the strings were already converted to Java references.
				GC.KeepAlive (teammates);
			}
		}

		/// <summary>
		/// Fetched through getShortName each time and converted by GetString.
		/// </summary>
		public unsafe string ShortName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Team']/method[@name='getShortName' and count(parameter)=0]"
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read fetches the list from Java again; JavaList.FromJniHandle takes over the
		/// reference and exposes it as an IList of Challenger.
		/// </summary>
		public unsafe IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> Teammates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Team']/method[@name='getTeammates' and count(parameter)=0]"
			[Register ("getTeammates", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTeammates.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
