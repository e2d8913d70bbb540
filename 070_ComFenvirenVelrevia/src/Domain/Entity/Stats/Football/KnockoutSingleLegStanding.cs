/*
 * Creates a Java standing object from a TeamInfo and one int, agg, and reads agg back through a
 * nonvirtual Java call. Unlike the double-leg form, it carries no separate per-leg values.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutSingleLegStanding']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/KnockoutSingleLegStanding", DoNotGenerateAcw=true)]
	public sealed partial class KnockoutSingleLegStanding : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamStanding {
		/// <summary>
		/// JNI class handle for this exact Java class, taken from _members.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		internal KnockoutSingleLegStanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutSingleLegStanding']/constructor[@name='KnockoutSingleLegStanding' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;I)V", "")]
		public unsafe KnockoutSingleLegStanding (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo team, int agg)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already bound this wrapper to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one per Java constructor parameter, in the order of the (TeamInfo,
				// int) signature; the array lives on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (team == null ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (agg);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;I)V", this, __args);
			} finally {
				// Keeps team reachable until the Java constructor has returned, because only its
				// raw handle sits in __args.
				global::System.GC.KeepAlive (team);
			}
		}

		public unsafe int Agg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='getAgg' and count(parameter)=0]"
			[Register ("getAgg", "()I", "")]
			get {
				const string __id = "getAgg.()I";
			
				// Returns the int straight from Java with no conversion, since a Java int and a C#
				// int are both 32-bit.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/KnockoutSingleLegStanding", typeof (KnockoutSingleLegStanding));
	}
}
