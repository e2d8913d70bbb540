/*
 * Wraps six Java classes of the cycling standings model as managed peers, so C# code can create
 * them and read their fields through JNI. GroupStandings holds an id, a name, a StandingsType, a
 * GroupLegend and two lists: Filter items and StandingsItem entries. The two legend types extend
 * GroupLegend and the two rider standings types extend IndividualStandings, which is itself a
 * StandingsItem. All values live in the Java object, and every property getter makes a fresh JNI
 * call. Every public constructor follows the same steps: marshal the arguments to JNI references,
 * create the Java object, attach it to this peer, then release the temporary references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling
{
	/// <summary>
	/// Binds this managed type to the Java class of the same JNI name; DoNotGenerateAcw says the
	/// Java class already exists, so no Java wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings", DoNotGenerateAcw=true)]
	public sealed class GroupStandings : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class lookup and method IDs for this exact class; every constructor and
		/// getter below resolves its JNI member through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings", typeof (GroupStandings));

		/// <summary>
		/// Exposes the per-class member cache so the Java.Lang.Object base resolves calls against
		/// this class and not against a base class's cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the JNI handle of the Java class object itself, not of an instance; the new
		/// modifier hides the base type's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// peer belongs to, so calls can be dispatched correctly for instances of exactly this
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference or must make its own.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal GroupStandings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// The JNI signature must match the Java constructor exactly, in parameter order: two
		/// Strings, a StandingsType, a GroupLegend, then two java.util.List values.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;Ljava/util/List;Ljava/util/List;)V", "")]
		
		public unsafe GroupStandings (string id, string name, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType standingsType, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend legend, IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter> filters, IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem> standings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the runtime is activating this peer for a
			// Java-created object; creating a second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new local JNI reference that must be freed in the finally
			// block below.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			// Converts the managed lists into java.util.List local references, which are freed in
			// the finally block like the strings.
			IntPtr native_filters = JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter>.ToLocalJniHandle (filters);
			IntPtr native_standings = JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem>.ToLocalJniHandle (standings);
			try {
				// The six slots are filled in the same order as the constructor signature; a
				// mismatch would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				// A null managed peer is passed as a zero handle, which Java receives as null; the
				// same applies to legend below.
				__args [2] = new JniArgumentValue (standingsType == null ? IntPtr.Zero : ((global::Java.Lang.Object) standingsType).Handle);
				__args [3] = new JniArgumentValue (legend == null ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
				__args [4] = new JniArgumentValue (native_filters);
				__args [5] = new JniArgumentValue (native_standings);
				// Passing GetType() lets the runtime either build the Java object in one step or,
				// for a managed subclass, only allocate it so the constructor can run later.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;Ljava/util/List;Ljava/util/List;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this peer take over the local reference returned by the
				// creation call, so it is not deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor if StartCreateInstance only allocated the object; the
				// handle is attached first, so the Java object already maps to this peer while its
				// constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Deleting the temporary references in finally keeps them from piling up in the
				// JNI local reference table, even when creation throws.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_filters);
				JNIEnv.DeleteLocalRef (native_standings);
				// Keeps the managed peers and lists reachable until the JNI call has returned, so
				// their Java references stay valid during the call.
				global::System.GC.KeepAlive (standingsType);
				global::System.GC.KeepAlive (legend);
				global::System.GC.KeepAlive (filters);
				global::System.GC.KeepAlive (standings);
			}
		}

		/// <summary>
		/// Each read calls getFilters on the Java object and wraps the java.util.List it returns in
		/// a managed IList; nothing is cached on the managed side.
		/// </summary>
		public IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter> Filters {
			[Register ("getFilters", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFilters.()Ljava/util/List;";
				// The id string joins the Java method name and its JNI signature; the member cache
				// uses it to look up and reuse the method ID.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it.
				return JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and, because of TransferLocalRef,
				// deletes the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend Legend {
			[Register ("getLegend", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;", "")]
			get {
				const string __id = "getLegend.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject reuses the managed peer already registered for this Java object if
				// there is one, otherwise it wraps the reference in a new GroupLegend peer.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem> Standings {
			[Register ("getStandings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStandings.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType StandingsType {
			[Register ("getStandingsType", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;", "")]
			get {
				const string __id = "getStandingsType.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 through Component6 match the constructor parameters in order by their JNI
		/// return types: two Strings, StandingsType, GroupLegend, then two Lists.
		/// </summary>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;", "")]
		public global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType Component3 ()
		{
			const string __id = "component3.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component4", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;", "")]
		public global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend Component4 ()
		{
			const string __id = "component4.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Component5 and Component6 both return java.util.List; the element type in the managed
		/// wrapper comes only from the type argument given to JavaList here.
		/// </summary>
		[Register ("component5", "()Ljava/util/List;", "")]
		public IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter> Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component6", "()Ljava/util/List;", "")]
		public IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem> Component6 ()
		{
			const string __id = "component6.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls copy on the Java object and returns the resulting GroupStandings; the arguments
		/// are marshalled exactly as in the constructor.
		/// </summary>
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;Ljava/util/List;Ljava/util/List;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupStandings Copy (string id, string name, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType standingsType, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend legend, IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter> filters, IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem> standings)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;Ljava/util/List;Ljava/util/List;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings;";
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_filters = JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter>.ToLocalJniHandle (filters);
			IntPtr native_standings = JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem>.ToLocalJniHandle (standings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (standingsType == null ? IntPtr.Zero : ((global::Java.Lang.Object) standingsType).Handle);
				__args [3] = new JniArgumentValue (legend == null ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
				__args [4] = new JniArgumentValue (native_filters);
				__args [5] = new JniArgumentValue (native_standings);
				// Unlike the constructor, this is a plain instance call on the existing object;
				// the result is a separate Java object reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped in a GroupStandings peer that takes ownership
				// of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupStandings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed after GetObject has taken its own hold on the result, so releasing the
				// argument references does not affect the returned object.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_filters);
				JNIEnv.DeleteLocalRef (native_standings);
				global::System.GC.KeepAlive (standingsType);
				global::System.GC.KeepAlive (legend);
				global::System.GC.KeepAlive (filters);
				global::System.GC.KeepAlive (standings);
			}
		}

	}
	/// <summary>
	/// Legend for individual points standings; it derives from GroupLegend, so it can be passed
	/// wherever GroupStandings expects a legend.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualPointsLegend", DoNotGenerateAcw=true)]
	public sealed class IndividualPointsLegend : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualPointsLegend", typeof (IndividualPointsLegend));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal IndividualPointsLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// The constructor takes three strings, bib, team and points, in that order in both the
		/// managed and JNI signatures.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		
		public unsafe IndividualPointsLegend (string bib, string team, string points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only local string references are made here, and no managed peers are passed, so the
			// finally block frees these three and has nothing to keep alive.
			IntPtr native_bib = JNIEnv.NewString (bib);
			IntPtr native_team = JNIEnv.NewString (team);
			IntPtr native_points = JNIEnv.NewString (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bib);
				__args [1] = new JniArgumentValue (native_team);
				__args [2] = new JniArgumentValue (native_points);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bib);
				JNIEnv.DeleteLocalRef (native_team);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Bib, Points and Team each read a fresh value from the Java object on every access.
		/// </summary>
		public string Bib {
			[Register ("getBib", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBib.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Points {
			[Register ("getPoints", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPoints.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Team {
			[Register ("getTeam", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTeam.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
	/// <summary>
	/// Rider entry in points standings; it derives from IndividualStandings, so its Rider property
	/// comes from that base class.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualPointsRiderStandings", DoNotGenerateAcw=true)]
	public sealed class IndividualPointsRiderStandings : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.IndividualStandings {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualPointsRiderStandings", typeof (IndividualPointsRiderStandings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal IndividualPointsRiderStandings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;ILjava/lang/String;)V", "")]
		
		public unsafe IndividualPointsRiderStandings (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider rider, int position, string points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_points = JNIEnv.NewString (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Only the rider is an object reference here; a null rider becomes a zero handle,
				// that is Java null.
				__args [0] = new JniArgumentValue (rider == null ? IntPtr.Zero : ((global::Java.Lang.Object) rider).Handle);
				// The position is passed by value as a Java int, so there is no reference to
				// create or free for it.
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_points);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_points);
				// Keeps the rider peer alive until the Java constructor has used its handle.
				GC.KeepAlive (rider);
			}
		}

		public string Points {
			[Register ("getPoints", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPoints.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// InvokeNonvirtualInt32Method returns a primitive int directly, so unlike the string
		/// getters there is no local reference to convert or release.
		/// </summary>
		public int Position {
			[Register ("getPosition", "()I", "")]
			get {
				const string __id = "getPosition.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
	/// <summary>
	/// Not sealed, because the two rider standings classes derive from it; its own constructor
	/// wraps only a rider.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualStandings", DoNotGenerateAcw=true)]
	public class IndividualStandings : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualStandings", typeof (IndividualStandings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected instead of internal so the derived rider standings classes can pass existing
		/// Java references through to it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected IndividualStandings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Derived classes chain to the (IntPtr, JniHandleOwnership) constructor rather than this
		/// one, so they build their Java objects with their own constructor signatures and pass the
		/// rider themselves.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;)V", "")]
		
		public unsafe IndividualStandings (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider rider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No local references are created here, so the finally block only keeps the rider
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rider == null ? IntPtr.Zero : ((global::Java.Lang.Object) rider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;)V", this, __args);
			} finally {
				GC.KeepAlive (rider);
			}
		}

		/// <summary>
		/// Calls getRider on the Java object; the derived standings classes inherit this property,
		/// so it is their only way to read the rider.
		/// </summary>
		public global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider Rider {
			[Register ("getRider", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;", "")]
			get {
				const string __id = "getRider.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
	/// <summary>
	/// Time-based legend; it has the same shape as IndividualPointsLegend, but its third string is
	/// read through getTimes instead of getPoints.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualTimeLegend", DoNotGenerateAcw=true)]
	public sealed class IndividualTimeLegend : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualTimeLegend", typeof (IndividualTimeLegend));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal IndividualTimeLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		
		public unsafe IndividualTimeLegend (string bib, string team, string times) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three strings are passed in the order bib, team, times; swapping two of them would
			// still match the JNI signature and fail silently.
			IntPtr native_bib = JNIEnv.NewString (bib);
			IntPtr native_team = JNIEnv.NewString (team);
			IntPtr native_times = JNIEnv.NewString (times);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bib);
				__args [1] = new JniArgumentValue (native_team);
				__args [2] = new JniArgumentValue (native_times);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bib);
				JNIEnv.DeleteLocalRef (native_team);
				JNIEnv.DeleteLocalRef (native_times);
			}
		}

		public string Bib {
			[Register ("getBib", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBib.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Team {
			[Register ("getTeam", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTeam.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getTimes on every access; the value is the third string given to the constructor
		/// only if the Java class stores it that way.
		/// </summary>
		public string Times {
			[Register ("getTimes", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTimes.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
	/// <summary>
	/// Rider entry in time standings; it has the same constructor shape as the points variant, but
	/// its string field is read through getTime.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualTimeRiderStandings", DoNotGenerateAcw=true)]
	public sealed class IndividualTimeRiderStandings : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.IndividualStandings {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/IndividualTimeRiderStandings", typeof (IndividualTimeRiderStandings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal IndividualTimeRiderStandings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Because this signature is identical to the points variant's, the two classes differ only
		/// by the Java class that _members resolves.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;ILjava/lang/String;)V", "")]
		
		public unsafe IndividualTimeRiderStandings (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider rider, int position, string time) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The time string is the only local reference created, so it is the only one deleted
			// in the finally block.
			IntPtr native_time = JNIEnv.NewString (time);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (rider == null ? IntPtr.Zero : ((global::Java.Lang.Object) rider).Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_time);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_time);
				GC.KeepAlive (rider);
			}
		}

		/// <summary>
		/// Position comes back as a plain Java int, with no null case and no reference handling.
		/// </summary>
		public int Position {
			[Register ("getPosition", "()I", "")]
			get {
				const string __id = "getPosition.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns a new managed copy of the Java string on every read; if Java returns null, the
		/// managed result is null as well.
		/// </summary>
		public string Time {
			[Register ("getTime", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
