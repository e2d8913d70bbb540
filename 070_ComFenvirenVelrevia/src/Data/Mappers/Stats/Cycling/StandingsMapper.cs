/*
 * Wraps a Java mapper that converts a standings data model into a domain Standings object. It is
 * built from a GroupStandingsMapper, whose Java object goes to the Java constructor. MapFrom
 * passes the model across JNI and wraps the Java result, so all the mapping itself happens on the
 * Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/StandingsMapper", DoNotGenerateAcw=true)]
	public sealed class StandingsMapper : global::Java.Lang.Object {

		/// <summary>
		/// Binds this wrapper to the Java mapper class. The constructor and MapFrom both look up
		/// their signatures through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/StandingsMapper", typeof (StandingsMapper));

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
		/// Wraps an existing Java mapper instead of creating a new one.
		/// </summary>
		internal StandingsMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsMapper']/constructor[@name='StandingsMapper' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.data.mappers.stats.cycling.GroupStandingsMapper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/data/mappers/stats/cycling/GroupStandingsMapper;)V", "")]
		public unsafe StandingsMapper (global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.GroupStandingsMapper groupStandingsMapper)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java object means construction already happened, so the steps below are
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null group mapper is forwarded as a null Java reference, not rejected here.
				__args [0] = new JniArgumentValue ((groupStandingsMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupStandingsMapper).Handle);
				// Creates the Java mapper and attaches it before the finish call; this order lets
				// the finish call act on this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/data/mappers/stats/cycling/GroupStandingsMapper;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/data/mappers/stats/cycling/GroupStandingsMapper;)V", this, __args);
			} finally {
				// The group mapper's handle is borrowed, not owned, so it is not deleted. It is
				// only kept reachable until the Java constructor has returned.
				GC.KeepAlive (groupStandingsMapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='StandingsMapper']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.data.models.stats.cycling.StandingsVelreVia']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/cycling/StandingsVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Standings;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Standings MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Cycling.StandingsVelreVia standings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((standings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) standings).Handle);
				// Calls the Java mapFrom on this exact class without virtual dispatch, passing the
				// model's handle, or a null reference when the model is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/fenviren/velrevia/data/models/stats/cycling/StandingsVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Standings;", this, __args);
				// Takes ownership of the returned local reference and wraps it as Standings.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Standings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Stops the standings wrapper from being collected, which would release its
				// handle, while the Java call could still be using it.
				GC.KeepAlive (standings);
			}
		}
	}
}
