/*
 * Exposes four Java mapper classes from the cycling stats package, and a class nested in one of
 * them, to managed code through JNI. Each wrapper has a static peer-member table that finds its
 * Java class and caches method IDs. Each public constructor creates the Java object and attaches
 * its handle to the wrapper. Each MapFrom puts its arguments in a stack array, calls the Java
 * mapFrom directly on this object, and wraps the returned reference as a managed object.
 * GroupStandingsMapper is built from an item mapper, a FilterMapper and a LegendMapper, which go
 * to its Java constructor. The mapping logic runs in Java; these classes only marshal arguments
 * and results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='FilterMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/FilterMapper", DoNotGenerateAcw=true)]
	public sealed partial class FilterMapper : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table keyed by the JNI name of the Java class. It finds the class once
		/// and caches the constructor and method IDs that the signature strings below resolve to. A
		/// wrong name makes every lookup fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/FilterMapper", typeof (FilterMapper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table. The new keyword hides
		/// an inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's peer table to Java.Lang.Object, so calls made through the base class
		/// use FilterMapper's cached IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report FilterMapper itself as the bound Java class and
		/// managed type. Java.Lang.Object compares them with an instance's runtime type when it
		/// decides how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists. transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal FilterMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='FilterMapper']/constructor[@name='FilterMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FilterMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached to this wrapper, that object is kept and no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for the no-argument signature.
				// SetHandle then attaches it and takes ownership of its local reference.
				// FinishCreateInstance receives this, so it must run after the handle is set.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='FilterMapper']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.data.models.stats.cycling.FilterVelreVia']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/cycling/FilterVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter? MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Cycling.FilterVelreVia? filter)
		{
			// Name plus JNI signature, used to find and cache the method ID. It must match the
			// Java mapFrom that takes FilterVelreVia and returns Filter, or the lookup fails on
			// the first call.
			const string __id = "mapFrom.(Lcom/fenviren/velrevia/data/models/stats/cycling/FilterVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter becomes a null Java reference in the single argument slot.
				__args [0] = new JniArgumentValue (filter);
				// Calls FilterMapper's own Java mapFrom on this object's handle without virtual
				// lookup. Java returns the result as a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference while it wraps it as a managed Filter.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the filter wrapper reachable until Java has returned. Otherwise a
				// collection during the call could finalize it and release the handle Java is
				// still reading.
				global::System.GC.KeepAlive (filter);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='GroupStandingsMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/GroupStandingsMapper", DoNotGenerateAcw=true)]
	public sealed partial class GroupStandingsMapper : global::Java.Lang.Object {

		/// <summary>
		/// Same kind of per-class table, bound to the GroupStandingsMapper Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/GroupStandingsMapper", typeof (GroupStandingsMapper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal GroupStandingsMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='GroupStandingsMapper']/constructor[@name='GroupStandingsMapper' and count(parameter)=3 and parameter[1][@type='com.fenviren.velrevia.data.mappers.stats.cycling.StandingsItemMapper'] and parameter[2][@type='com.fenviren.velrevia.data.mappers.stats.cycling.FilterMapper'] and parameter[3][@type='com.fenviren.velrevia.data.mappers.stats.cycling.LegendMapper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/data/mappers/stats/cycling/StandingsItemMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/FilterMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper;)V", "")]
		public unsafe GroupStandingsMapper (global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.StandingsItemMapper? standingsItemMapper, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.FilterMapper? filterMapper, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.LegendMapper? legendMapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor signature lists the item, filter and legend mappers in that order,
			// and the argument slots below follow the same order.
			const string __id = "(Lcom/fenviren/velrevia/data/mappers/stats/cycling/StandingsItemMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/FilterMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three stack slots, one per mapper. Each holds that wrapper's Java handle, or a
				// null reference when the mapper is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (standingsItemMapper);
				__args [1] = new JniArgumentValue (filterMapper);
				__args [2] = new JniArgumentValue (legendMapper);
				// Unlike the no-argument constructors, the packed arguments go to both
				// StartCreateInstance and FinishCreateInstance. SetHandle sits between the two, so
				// FinishCreateInstance sees this with its handle already set.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three mapper wrappers stay reachable until construction is done, even if the
				// caller drops them right after passing them in.
				global::System.GC.KeepAlive (standingsItemMapper);
				global::System.GC.KeepAlive (filterMapper);
				global::System.GC.KeepAlive (legendMapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='GroupStandingsMapper']/method[@name='mapFrom' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.data.models.stats.cycling.GroupStandingsVelreVia'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.cycling.StandingsType']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/cycling/GroupStandingsVelreVia;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupStandings? MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Cycling.GroupStandingsVelreVia? group, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType? type)
		{
			// Two-argument signature: the group model and a StandingsType, returning
			// GroupStandings.
			const string __id = "mapFrom.(Lcom/fenviren/velrevia/data/models/stats/cycling/GroupStandingsVelreVia;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (group);
				// type is passed as its raw handle after a cast to Java.Lang.Object. A null type
				// becomes IntPtr.Zero, which JNI treats as a null reference.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupStandings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (group);
				// Both arguments are kept alive until the call returns, including type, whose
				// handle was read out directly above.
				global::System.GC.KeepAlive (type);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='LegendMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper", DoNotGenerateAcw=true)]
	public sealed partial class LegendMapper : global::Java.Lang.Object {

		/// <summary>
		/// Peer table for the LegendMapper Java class, whose instances GroupStandingsMapper accepts
		/// as its third constructor argument.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper", typeof (LegendMapper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal LegendMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='LegendMapper']/constructor[@name='LegendMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LegendMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same create, attach and finish order as FilterMapper's constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='LegendMapper']/method[@name='mapFrom' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.cycling.StandingsType'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Ljava/util/Map;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend? MapFrom (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType? type, global::System.Collections.Generic.IDictionary<string, string>? titles)
		{
			// Java declares the parameter as the raw java.util.Map type, so the signature carries
			// no String type arguments even though the managed side takes a string-to-string
			// dictionary.
			const string __id = "mapFrom.(Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;Ljava/util/Map;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend;";
			// Turns titles into a local JNI handle for a java.util.Map. This happens before the
			// try block, so if the conversion throws, the finally block does not run on an
			// unassigned handle.
			IntPtr native_titles = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (titles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// type uses the same null-to-IntPtr.Zero handling as in
				// GroupStandingsMapper.MapFrom.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_titles);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This method owns the map's local reference and deletes it after Java returns, on
				// success or failure. JNI local references are limited per frame, so repeated
				// calls would pile them up without this.
				JNIEnv.DeleteLocalRef (native_titles);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (titles);
			}
		}

		/// <java-name>
		/// com/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper$WhenMappings
		/// </java-name>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Peer table for the nested WhenMappings Java class. The wrapper declares no public
			/// constructor or method, so managed code reaches it only when the runtime wraps an
			/// existing Java object through the internal constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/LegendMapper$WhenMappings", typeof (WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

	}

	/// <summary>
	/// <para>A mapper to convert [RiderStandingsItemVelreVia] into [Rider] entity </para>
	/// </summary>
	/// <java-name>
	/// com/fenviren/velrevia/data/mappers/stats/cycling/RiderMapper
	/// </java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/RiderMapper", DoNotGenerateAcw=true)]
	public sealed partial class RiderMapper : global::Java.Lang.Object {
		/// <summary>
		/// Bound to the RiderMapper Java class. The mapFrom ID described inside MapFrom is cached
		/// here on its first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/RiderMapper", typeof (RiderMapper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal RiderMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RiderMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other no-argument constructors, an attached handle means the Java object
			// already exists, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/cycling/RiderStandingsItemVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider? MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Cycling.RiderStandingsItemVelreVia? rider)
		{
			// The name and signature must match the Java mapFrom taking a
			// RiderStandingsItemVelreVia exactly.
			const string __id = "mapFrom.(Lcom/fenviren/velrevia/data/models/stats/cycling/RiderStandingsItemVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument is rider's handle, or a null reference when rider is null.
				__args [0] = new JniArgumentValue (rider);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the new Rider wrapper, and this method
				// keeps no reference of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// rider stays reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (rider);
			}
		}
	}

}
