/*
 * Wraps a Java team-lineup object with six string fields, a CoachVelreVia and two lists of
 * PlayerVelreVia, named Startup and Substitutes. The constructor turns every string and both lists
 * into temporary JNI local references and passes the coach by its existing handle. It creates and
 * initialises the Java object in two steps, then frees the temporaries. Each getter calls the
 * matching Java getter through the static _members table on every read. The managed wrapper stores
 * no field values of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/LineupsVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class LineupsVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java lineup class, resolved through _members.
		/// </summary>
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object machinery find this class's JNI methods through
		/// _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This binding's Java class handle, which the base class compares against when deciding
		/// how to dispatch calls.
		/// </summary>
		protected override nint ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members table, so they
		/// always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime hands over an existing Java lineup object; nothing is allocated,
		/// and ownership follows transfer.
		/// </summary>
		internal LineupsVelreVia (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/constructor[@name='LineupsVelreVia' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.fenviren.velrevia.data.models.stats.football.CoachVelreVia'] and parameter[8][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.PlayerVelreVia&gt;'] and parameter[9][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.PlayerVelreVia&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/data/models/stats/football/CoachVelreVia;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe LineupsVelreVia (string id, string name, string shortName, string pictureUrl, string value, string tactic, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.CoachVelreVia coachVelreVia, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia>? startup, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia>? substitutes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle is already attached, the Java object exists and the construction
			// steps below are skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference; all six are deleted
			// in the finally block, whether or not creation succeeds.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_shortName = JNIEnv.NewString (shortName);
			IntPtr native_pictureUrl = JNIEnv.NewString (pictureUrl);
			IntPtr native_value = JNIEnv.NewString (value);
			IntPtr native_tactic = JNIEnv.NewString (tactic);
			// Both player lists are converted to Java list local references, which the finally
			// block also deletes.
			IntPtr native_startup = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia>.ToLocalJniHandle (startup);
			IntPtr native_substitutes = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia>.ToLocalJniHandle (substitutes);
			try {
				// Nine argument slots on the stack, in the order of the JNI signature: six
				// strings, the coach, then the starting and substitute lists.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_shortName);
				__args [3] = new JniArgumentValue (native_pictureUrl);
				__args [4] = new JniArgumentValue (native_value);
				__args [5] = new JniArgumentValue (native_tactic);
				// The coach is passed by its own handle and a null coach becomes a zero handle, so
				// no new reference is made here and none needs deleting.
				__args [6] = new JniArgumentValue ((coachVelreVia == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coachVelreVia).Handle);
				__args [7] = new JniArgumentValue (native_startup);
				__args [8] = new JniArgumentValue (native_substitutes);
				// Allocates the Java object for this constructor signature; the signature string
				// must match the one in FinishCreateInstance exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/data/models/stats/football/CoachVelreVia;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				// TransferLocalRef lets the peer take over the new local reference, binding the
				// Java object before its constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the nine arguments on the object that is already
				// bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/data/models/stats/football/CoachVelreVia;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the eight local references made above; the coach has none, because its
				// handle is borrowed from its wrapper.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_pictureUrl);
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_tactic);
				JNIEnv.DeleteLocalRef (native_startup);
				JNIEnv.DeleteLocalRef (native_substitutes);
				// These managed arguments only had their handles passed, so KeepAlive stops them
				// from being collected and their handles released before the JNI call ends.
				GC.KeepAlive (coachVelreVia);
				GC.KeepAlive (startup);
				GC.KeepAlive (substitutes);
			}
		}

		/// <summary>
		/// Shared lookup table for this class's JNI constructor and getters, keyed by its Java
		/// class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/LineupsVelreVia", typeof (LineupsVelreVia));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getCoachVelreVia' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.CoachVelreVia CoachVelreVia {
			[Register ("getCoachVelreVia", "()Lcom/fenviren/velrevia/data/models/stats/football/CoachVelreVia;", "")]
			get {
				const string __id = "getCoachVelreVia.()Lcom/fenviren/velrevia/data/models/stats/football/CoachVelreVia;";
				// Calls getCoachVelreVia non-virtually on every read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Maps the returned reference to a CoachVelreVia wrapper and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.CoachVelreVia> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read crosses JNI again, so two reads can give different instances of the
				// same text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getPictureUrl' and count(parameter)=0]"
		public unsafe string? PictureUrl {
			[Register ("getPictureUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPictureUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is the picture URL string as the Java side holds it; it is not
				// checked here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getShortName' and count(parameter)=0]"
		public unsafe string? ShortName {
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same JNI path as the other string getters, only with the getShortName method id.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getStartup' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia> Startup {
			[Register ("getStartup", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStartup.()Ljava/util/List;";
				// Calls getStartup on each read; repeated access makes a new JNI call and a new
				// list wrapper each time.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as a typed PlayerVelreVia list and takes over the
				// local reference.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getSubstitutes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia> Substitutes {
			[Register ("getSubstitutes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSubstitutes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same path as Startup but reads the substitutes list through getSubstitutes.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.PlayerVelreVia>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getTactic' and count(parameter)=0]"
		public unsafe string? Tactic {
			[Register ("getTactic", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTactic.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the tactic string as stored on the Java object; no format is enforced
				// here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsVelreVia']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string? Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Value is read as a string, not a number, because the Java getter's signature
				// returns java.lang.String.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
