/*
 * Creates and reads a Java round object that extends RoundInfo with a single-leg flag and a list
 * of standings. The constructor turns the two strings and the list into JNI local references and
 * passes them, with the flag, to the Java (String, String, boolean, List) constructor. It then
 * deletes those references. The base RoundInfo constructor is reached only through its handle
 * form, so this constructor makes exactly one Java object. The getters call this class's Java
 * methods and wrap their results.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutRoundInfo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/KnockoutRoundInfo", DoNotGenerateAcw=true)]
	public sealed partial class KnockoutRoundInfo : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.RoundInfo {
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
		/// Used when a Java object already exists and only a managed wrapper is needed.
		/// </summary>
		internal KnockoutRoundInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutRoundInfo']/constructor[@name='KnockoutRoundInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List&lt;kotlin.Pair&lt;com.fenviren.velrevia.domain.entity.stats.football.TeamInfo, ? extends com.fenviren.velrevia.domain.entity.stats.football.TeamStanding&gt;&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)V", "")]
		public unsafe KnockoutRoundInfo (string id, string name, bool isSingleLeg, global::System.Collections.Generic.IList<global::Kotlin.Pair> standings)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			// Turns the managed list of Kotlin.Pair values, each pairing a TeamInfo with a
			// TeamStanding on the Java side, into a java.util.List local reference.
			IntPtr native_standings = global::Android.Runtime.JavaList<global::Kotlin.Pair>.ToLocalJniHandle (standings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (isSingleLeg);
				__args [3] = new JniArgumentValue (native_standings);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)V", this, __args);
			} finally {
				// Runs even if creation throws, so none of the three local references outlives the
				// constructor; deleting a local reference does not free an object that Java still
				// refers to elsewhere.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_standings);
				// Keeps the managed list reachable until after the JNI calls, so a list that is
				// itself a Java wrapper is not collected while its reference is in use.
				global::System.GC.KeepAlive (standings);
			}
		}

		public unsafe bool IsSingleLeg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='isSingleLeg' and count(parameter)=0]"
			[Register ("isSingleLeg", "()Z", "")]
			get {
				const string __id = "isSingleLeg.()Z";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair> Standings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='getStandings' and count(parameter)=0]"
			[Register ("getStandings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStandings.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list and takes over its local reference; reads through
				// the result go to the Java list, and each access to Standings calls into Java
				// again.
				return global::Android.Runtime.JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/KnockoutRoundInfo", typeof (KnockoutRoundInfo));
	}
}
