/*
 * Lets managed code build and read a Java standing entry made of a TeamInfo and three ints:
 * firstLeg, secondLeg and agg. The constructor puts the team's handle and the ints into a JNI
 * argument array and creates the Java object. Each getter then calls the matching Java method on
 * that object through the shared _members table. Values always come from the Java side, and none
 * is cached in a managed field.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutDoubleLegStanding']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/KnockoutDoubleLegStanding", DoNotGenerateAcw=true)]
	public sealed partial class KnockoutDoubleLegStanding : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamStanding {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact Java class and managed type; because
		/// the class is sealed, GetType() of any instance always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal KnockoutDoubleLegStanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutDoubleLegStanding']/constructor[@name='KnockoutDoubleLegStanding' and count(parameter)=4 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;III)V", "")]
		public unsafe KnockoutDoubleLegStanding (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo team, int firstLeg, int secondLeg, int agg)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null team becomes a null Java reference; otherwise the wrapper's own handle is
				// passed.
				__args [0] = new JniArgumentValue (team == null ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (firstLeg);
				__args [2] = new JniArgumentValue (secondLeg);
				__args [3] = new JniArgumentValue (agg);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;III)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;III)V", this, __args);
			} finally {
				// Keeps the team wrapper reachable until the JNI calls return, so its handle
				// cannot be released while Java still reads the raw pointer in __args.
				global::System.GC.KeepAlive (team);
			}
		}

		public unsafe int Agg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getAgg' and count(parameter)=0]"
			[Register ("getAgg", "()I", "")]
			get {
				const string __id = "getAgg.()I";
			
				// Nonvirtual call to this class's getAgg, found by the name-plus-signature key in
				// __id; every read is a fresh call into Java.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int FirstLeg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getFirstLeg' and count(parameter)=0]"
			[Register ("getFirstLeg", "()I", "")]
			get {
				const string __id = "getFirstLeg.()I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int SecondLeg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getSecondLeg' and count(parameter)=0]"
			[Register ("getSecondLeg", "()I", "")]
			get {
				const string __id = "getSecondLeg.()I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// One peer-member table per class, keyed by its JNI class name and shared by the
		/// constructor and all three getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/KnockoutDoubleLegStanding", typeof (KnockoutDoubleLegStanding));
	}
}
