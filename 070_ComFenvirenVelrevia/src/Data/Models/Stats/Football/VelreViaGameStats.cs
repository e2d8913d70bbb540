/*
 * Wraps a generic Java stats object that holds a title and a list whose element type is the Java
 * type parameter T. The managed side exposes that list as an untyped IList, so callers must cast
 * the elements themselves. The constructor marshals the title and the list to temporary JNI
 * references, creates and initialises the Java object, and then frees them. Both getters call the
 * Java side on every read.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGameStats']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/VelreViaGameStats", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public sealed partial class VelreViaGameStats : global::Java.Lang.Object {
		// JNI class handle for the generic Java class; the type parameter T does not appear in it.
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Routes inherited JNI calls through this class's member table.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override nint ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.ManagedPeerType;
			}
		}

		// Wraps an existing Java stats object for the runtime; transfer sets whether the reference
		// is taken over.
		internal VelreViaGameStats (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGameStats']/constructor[@name='VelreViaGameStats' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe VelreViaGameStats (string? title, global::System.Collections.IList? stats) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_title = JNIEnv.NewString (title);
			// The non-generic JavaList converter is used because T is not known on the managed
			// side.
			IntPtr native_stats = global::Android.Runtime.JavaList.ToLocalJniHandle (stats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_stats);
				// Creation starts with the two-argument signature and binds the handle before
				// FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes both temporary local references; only stats needs KeepAlive, since title
				// was copied into a new Java string.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_stats);
				GC.KeepAlive (stats);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/VelreViaGameStats", typeof (VelreViaGameStats));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGameStats']/method[@name='getStats' and count(parameter)=0]"
		public unsafe global::System.Collections.IList? Stats {
			[Register ("getStats", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStats.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns an untyped list wrapper, so each element must be cast to the type the
				// Java side stored.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGameStats']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the title through getTitle and releases the returned local reference after
				// conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
