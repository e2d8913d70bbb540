/*
 * Wraps a Java object for one game: a date string and a list of LatestGameScoreVelreVia entries.
 * The constructor converts both arguments to local JNI references, creates the Java object through
 * the shared _members table and deletes the references afterwards. Each of the two properties
 * calls its Java getter every time it is read. LatestGamesVelreVia holds a list of these objects.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/LatestGameVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class LatestGameVelreVia : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle shared by all LatestGameVelreVia instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base class, so that calls resolve against
		/// LatestGameVelreVia's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/LatestGameVelreVia", typeof (LatestGameVelreVia));

		/// <summary>
		/// Wraps an existing Java reference, for example an element read from
		/// LatestGamesVelreVia.Scores, without creating a new object.
		/// </summary>
		internal LatestGameVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameVelreVia']/constructor[@name='LatestGameVelreVia' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.LatestGameScoreVelreVia&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe LatestGameVelreVia (string date, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameScoreVelreVia> score) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so a second one is never created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_date = global::Android.Runtime.JNIEnv.NewString (date);
			// Builds a Java list from the managed entries. Each element is passed through its own
			// Java wrapper's handle.
			IntPtr native_score = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameScoreVelreVia>.ToLocalJniHandle (score);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_date);
				__args [1] = new JniArgumentValue (native_score);
				// The two-argument signature fixes the order: the date comes first, then the list.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_date);
				// Deletes both local references once the Java constructor has used them. The
				// managed list itself is not changed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_score);
				// Keeps the managed list, and with it the entry wrappers, reachable until the JNI
				// calls have finished.
				GC.KeepAlive (score);
			}
		}

		public unsafe string Date {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameVelreVia']/method[@name='getDate' and count(parameter)=0]"
			[Register ("getDate", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString takes over the returned local reference and returns the date as a
				// managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameScoreVelreVia> Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameVelreVia']/method[@name='getScore' and count(parameter)=0]"
			[Register ("getScore", "()Ljava/util/List;", "")]
			get {
				const string __id = "getScore.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list, and each element is read back as a
				// LatestGameScoreVelreVia peer.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameScoreVelreVia>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
