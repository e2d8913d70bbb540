/*
 * Wraps a Java mapper that turns a standings-item data model, together with a standings type, into
 * a domain standings item. The mapper is built from a RiderMapper and a TeamMapper, whose Java
 * objects are handed to the Java constructor, so both must exist before it. MapFrom sends its two
 * arguments across JNI and wraps whatever Java returns; the managed side does no conversion of its
 * own. The nested WhenMappings type can only wrap a handle that already exists and exposes no
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsItemMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/StandingsItemMapper", DoNotGenerateAcw=true)]
	public sealed class StandingsItemMapper : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsItemMapper.WhenMappings']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/StandingsItemMapper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Peer-member table for the nested WhenMappings Java class, which is named with the $
			/// separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/StandingsItemMapper$WhenMappings", typeof (WhenMappings));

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
			/// WhenMappings has no public constructor, so it can only be obtained by wrapping a
			/// Java reference that already exists.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Table for the outer mapper class. The constructor and MapFrom both resolve their Java
		/// signatures through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/StandingsItemMapper", typeof (StandingsItemMapper));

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
		/// Wraps an existing Java mapper; the transfer value decides whether this wrapper owns the
		/// passed reference.
		/// </summary>
		internal StandingsItemMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsItemMapper']/constructor[@name='StandingsItemMapper' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.data.mappers.stats.cycling.RiderMapper'] and parameter[2][@type='com.fenviren.velrevia.data.mappers.stats.cycling.TeamMapper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/data/mappers/stats/cycling/RiderMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/TeamMapper;)V", "")]
		public unsafe StandingsItemMapper (global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.RiderMapper riderMapper, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.TeamMapper teamMapper)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java mapper is already attached, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null mapper is passed on as a null Java reference and is not rejected here;
				// how that is handled is up to the Java constructor.
				__args [0] = new JniArgumentValue ((riderMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) riderMapper).Handle);
				__args [1] = new JniArgumentValue ((teamMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamMapper).Handle);
				// Creates the Java mapper for this instance's runtime type using the two-mapper
				// signature. The handle is attached before the finish call runs against this
				// wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/data/mappers/stats/cycling/RiderMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/TeamMapper;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/data/mappers/stats/cycling/RiderMapper;Lcom/fenviren/velrevia/data/mappers/stats/cycling/TeamMapper;)V", this, __args);
			} finally {
				// The wrappers keep ownership of the handles passed above, so nothing is deleted
				// here. KeepAlive stops the GC from collecting them, and so releasing those
				// handles, before the Java calls return.
				GC.KeepAlive (riderMapper);
				GC.KeepAlive (teamMapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsItemMapper']/method[@name='mapFrom' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.data.models.stats.cycling.StandingsItemVelreVia'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.cycling.StandingsType']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/cycling/StandingsItemVelreVia;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsItem;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Cycling.StandingsItemVelreVia item, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsType type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in the constructor, a null item or type becomes a null Java reference rather
				// than raising an error on the managed side.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// A nonvirtual call runs this class's own Java mapFrom directly; the managed class
				// is sealed, so no managed override exists.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/fenviren/velrevia/data/models/stats/cycling/StandingsItemVelreVia;Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsType;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/StandingsItem;", this, __args);
				// Wraps the returned local reference as a StandingsItem and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.StandingsItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers, and therefore their handles, valid for the whole
				// duration of the Java call.
				GC.KeepAlive (item);
				GC.KeepAlive (type);
			}
		}
	}
}
