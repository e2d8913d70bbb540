/*
 * Wraps a Java mapper that converts a team standing data model into a domain Team. It needs no
 * dependencies: the no-argument constructor creates the Java object, and MapFrom forwards the
 * model over JNI and wraps the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='TeamMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/cycling/TeamMapper", DoNotGenerateAcw=true)]
	public sealed class TeamMapper : global::Java.Lang.Object {

		/// <summary>
		/// Binds this wrapper to the Java mapper class; both the constructor and MapFrom resolve
		/// their signatures here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/cycling/TeamMapper", typeof (TeamMapper));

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
		/// Wraps a Java mapper that already exists; the transfer value decides who owns the
		/// reference.
		/// </summary>
		internal TeamMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='TeamMapper']/constructor[@name='TeamMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TeamMapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java mapper is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// With no constructor arguments, null is passed instead of an argument buffer, here
			// and in the finish call.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.cycling']/class[@name='TeamMapper']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.data.models.stats.cycling.TeamStandingItemVelreVia']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/cycling/TeamStandingItemVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Team;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Team MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Cycling.TeamStandingItemVelreVia team)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null team becomes a null Java reference; no check is done on the managed side.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				// Nonvirtual call to this class's own Java mapFrom.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/fenviren/velrevia/data/models/stats/cycling/TeamStandingItemVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Team;", this, __args);
				// Wraps the returned local reference as a Team, and the wrapper takes ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the team wrapper and its handle valid until the Java call has returned.
				GC.KeepAlive (team);
			}
		}
	}
}
