/*
 * Wraps a Java object holding one score entry: a name, a short name, a picture URL and an int
 * value. The shared _members table binds the wrapper to its Java class. The constructor turns the
 * three strings into Java strings and creates the Java object, and each property calls its
 * matching Java getter. LatestGameVelreVia keeps a list of these entries as its Score.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameScoreVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/LatestGameScoreVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class LatestGameScoreVelreVia : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle shared by all LatestGameScoreVelreVia instances.
		/// </summary>
		internal static IntPtr class_ref {
			// Reads the handle from the static _members table, so it does not depend on any
			// instance having been created.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to the base class, so that its JNI lookups target
		/// LatestGameScoreVelreVia.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the same class handle as class_ref; ThresholdType below returns the matching
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor signature and every getter id below are looked up against the class
		/// named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/LatestGameScoreVelreVia", typeof (LatestGameScoreVelreVia));

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer decides whether this
		/// peer owns it.
		/// </summary>
		internal LatestGameScoreVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameScoreVelreVia']/constructor[@name='LatestGameScoreVelreVia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe LatestGameScoreVelreVia (string name, string shortName, string pictureUrl, int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new Java string local reference, which the finally block
			// deletes after the constructor calls.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_shortName = global::Android.Runtime.JNIEnv.NewString (shortName);
			IntPtr native_pictureUrl = global::Android.Runtime.JNIEnv.NewString (pictureUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_shortName);
				__args [2] = new JniArgumentValue (native_pictureUrl);
				// The int is passed by value as a JNI int, so it needs no reference and no
				// cleanup.
				__args [3] = new JniArgumentValue (value);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", this.GetType (), __args);
				// Binds the new reference to this peer before FinishCreateInstance receives it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// No GC.KeepAlive is needed here, because the arguments are strings and an int,
				// not wrappers whose handles are passed on.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shortName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pictureUrl);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameScoreVelreVia']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned Java string to a managed string and takes over
				// the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string PictureUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameScoreVelreVia']/method[@name='getPictureUrl' and count(parameter)=0]"
			[Register ("getPictureUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPictureUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ShortName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameScoreVelreVia']/method[@name='getShortName' and count(parameter)=0]"
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LatestGameScoreVelreVia']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				// The return value is a primitive, so no reference is created and nothing needs to
				// be released.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

	}
}
