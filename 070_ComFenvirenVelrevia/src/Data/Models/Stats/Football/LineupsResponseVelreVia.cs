/*
 * Wraps a Java lineups-response object so managed code can build one from a list of
 * LineupsVelreVia and read that list back. The constructor turns the managed list into a temporary
 * Java list handle, creates and initialises the Java object over JNI, then frees the handle.
 * TeamLineups calls the Java getter again on each read. All JNI lookups go through the shared
 * static _members table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsResponseVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/LineupsResponseVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class LineupsResponseVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the bound Java class, taken from the _members table.
		/// </summary>
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so inherited JNI calls
		/// resolve against this Java class.
		/// </summary>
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

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the reference it receives.
		/// </summary>
		internal LineupsResponseVelreVia (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsResponseVelreVia']/constructor[@name='LineupsResponseVelreVia' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.LineupsVelreVia&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe LineupsResponseVelreVia (global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LineupsVelreVia>? teamLineups) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Temporary local Java list reference built from the managed list; the finally block
			// deletes it.
			IntPtr native_teamLineups = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LineupsVelreVia>.ToLocalJniHandle (teamLineups);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_teamLineups);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				// The handle is set between starting and finishing creation, so this peer is bound
				// before the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Local references are deleted so they do not pile up in the JNI local-reference
				// table; KeepAlive holds teamLineups until the native call returns.
				JNIEnv.DeleteLocalRef (native_teamLineups);
				GC.KeepAlive (teamLineups);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/LineupsResponseVelreVia", typeof (LineupsResponseVelreVia));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='LineupsResponseVelreVia']/method[@name='getTeamLineups' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LineupsVelreVia> TeamLineups {
			[Register ("getTeamLineups", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTeamLineups.()Ljava/util/List;";
				// Each read calls getTeamLineups non-virtually and keeps no cache, so read it once
				// outside loops.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LineupsVelreVia>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
