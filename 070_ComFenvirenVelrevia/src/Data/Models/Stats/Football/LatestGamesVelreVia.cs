/*
 * Wraps the outer Java object of the latest-games data: a name, a short name and a picture URL,
 * together with a list of LatestGameVelreVia games, each of which holds LatestGameScoreVelreVia
 * entries. The constructor turns the three strings and the list into local JNI references, creates
 * the Java object through the shared _members table and then deletes all four references. Each
 * property calls its matching Java getter when read and converts the result into a managed string
 * or list.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGamesVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/LatestGamesVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class LatestGamesVelreVia : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle shared by all LatestGamesVelreVia instances.
		/// </summary>
		internal static IntPtr class_ref {
			// Reads the handle from the static _members table, so it does not depend on any
			// instance having been created.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to the base class, so that lookups and calls use the
		/// LatestGamesVelreVia Java class.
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

		/// <summary>
		/// Every id below, along with the constructor signature, is resolved against the class
		/// named in this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/LatestGamesVelreVia", typeof (LatestGamesVelreVia));

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes over the
		/// reference.
		/// </summary>
		internal LatestGamesVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGamesVelreVia']/constructor[@name='LatestGamesVelreVia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.LatestGameVelreVia&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe LatestGamesVelreVia (string name, string shortName, string pictureUrl, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameVelreVia> scores) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_shortName = global::Android.Runtime.JNIEnv.NewString (shortName);
			IntPtr native_pictureUrl = global::Android.Runtime.JNIEnv.NewString (pictureUrl);
			// Converts the managed list of games into a Java list local reference. A null or empty
			// list is handed to JavaList as it is.
			IntPtr native_scores = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameVelreVia>.ToLocalJniHandle (scores);
			try {
				// There are four slots, in the signature order: name, short name, picture URL,
				// then the games list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_shortName);
				__args [2] = new JniArgumentValue (native_pictureUrl);
				__args [3] = new JniArgumentValue (native_scores);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
				// Takes ownership of the new local reference, so the Handle is set before
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes all four local references created above. The order of deletion does not
				// matter, because each reference is independent.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shortName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pictureUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scores);
				// Keeps the managed list of game wrappers reachable until the JNI calls have
				// returned.
				GC.KeepAlive (scores);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGamesVelreVia']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the result and takes over the local reference, so the getter
				// never deletes it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string PictureUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGamesVelreVia']/method[@name='getPictureUrl' and count(parameter)=0]"
			[Register ("getPictureUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPictureUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the games in whatever order the Java list holds them. This property does no
		/// sorting or filtering.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameVelreVia> Scores {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGamesVelreVia']/method[@name='getScores' and count(parameter)=0]"
			[Register ("getScores", "()Ljava/util/List;", "")]
			get {
				const string __id = "getScores.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the returned local reference and wraps the Java list as
				// an IList of LatestGameVelreVia.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGameVelreVia>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ShortName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGamesVelreVia']/method[@name='getShortName' and count(parameter)=0]"
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string the same way as Name and PictureUrl, taking
				// over the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
