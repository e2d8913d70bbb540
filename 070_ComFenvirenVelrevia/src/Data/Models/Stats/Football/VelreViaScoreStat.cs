/*
 * Wraps a Java score-stat object with four strings and an int value. The constructor marshals the
 * strings to temporary Java string references and passes the int directly, builds the Java object,
 * and then deletes the temporaries. The string getters convert returned Java strings to managed
 * strings, while Value reads a primitive int with no reference to manage. Every getter goes
 * through the static _members table and calls Java on each read.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/VelreViaScoreStat", DoNotGenerateAcw=true)]
	public sealed partial class VelreViaScoreStat : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java score-stat class.
		/// </summary>
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the base class with this class's JNI member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class handle the base class compares against when it dispatches calls.
		/// </summary>
		protected override nint ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java score-stat object; the runtime uses it when a JNI call returns
		/// one.
		/// </summary>
		internal VelreViaScoreStat (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']/constructor[@name='VelreViaScoreStat' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe VelreViaScoreStat (string? id, string? name, string? shortName, string? pictureUrl, int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java peer is already attached, so no duplicate Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Four Java string local references are made; only these four need deleting later.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_shortName = JNIEnv.NewString (shortName);
			IntPtr native_pictureUrl = JNIEnv.NewString (pictureUrl);
			try {
				// Five slots, in the order of the signature: four strings, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_shortName);
				__args [3] = new JniArgumentValue (native_pictureUrl);
				// The int is passed by value, so there is no JNI reference to delete and no
				// managed object to keep alive.
				__args [4] = new JniArgumentValue (value);
				// Starts creation for the five-argument signature; the string must match the one
				// passed to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", GetType (), __args);
				// Binds the new Java object to this peer and takes over its local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the five arguments on the object already bound.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// No GC.KeepAlive follows, because every argument was either copied into a new
				// Java string or passed as a primitive.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_pictureUrl);
			}
		}

		/// <summary>
		/// Per-class table of JNI lookups, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/VelreViaScoreStat", typeof (VelreViaScoreStat));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned id string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the name through getName each time; there is no caching.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']/method[@name='getPictureUrl' and count(parameter)=0]"
		public unsafe string? PictureUrl {
			[Register ("getPictureUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPictureUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Picture URL string returned exactly as the Java side holds it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']/method[@name='getShortName' and count(parameter)=0]"
		public unsafe string? ShortName {
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Short name through the same JNI string path as Name.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaScoreStat']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				// Primitive int result, returned directly with no local reference to release;
				// unlike the Value in LineupsVelreVia, this Value is numeric.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

	}
}
