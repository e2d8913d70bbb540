/*
 * Binds two static Java methods of com/syrelor/velrevia/feature/stats/football/util/ExtensionsKt
 * so .NET code can call them without any instance. GetSelectedTeam returns a TeamInfo and
 * GetSelectedStage a StageInfo, each from a single Java object argument of any type. Both pass the
 * argument's handle, or a null reference, to a static JNI call through _members and wrap the
 * returned reference. Each keeps the argument alive until the call finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.util']/class[@name='ExtensionsKt']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/util/ExtensionsKt", DoNotGenerateAcw=true)]
	public sealed partial class ExtensionsKt : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.util']/class[@name='ExtensionsKt']/method[@name='getSelectedTeam' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getSelectedTeam", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe static global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? GetSelectedTeam (global::Java.Lang.Object? obj)
		{
			// No local reference is created here, so finally only has to keep obj alive; its
			// handle is borrowed, not copied.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The call is static, so no ExtensionsKt instance is needed. The string joins
				// method name and descriptor for the method ID lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelectedTeam.(Ljava/lang/Object;)Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", __args);
				// A null Java result wraps to null. Otherwise GetObject returns a TeamInfo peer
				// and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Hands out the class handle held by _members without creating a new reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing reference; the static methods never construct an instance.
		/// </summary>
		internal ExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// It is declared after GetSelectedTeam but still ready for it, since static field
		/// initializers run before _members is first read.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/util/ExtensionsKt", typeof (ExtensionsKt));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.util']/class[@name='ExtensionsKt']/method[@name='getSelectedStage' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getSelectedStage", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/domain/models/stats/football/StageInfo;", "")]
		public unsafe static global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo? GetSelectedStage (global::Java.Lang.Object? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Same shape as GetSelectedTeam; only the method name and the StageInfo return
				// type in the descriptor differ.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelectedStage.(Ljava/lang/Object;)Lcom/syrelor/velrevia/domain/models/stats/football/StageInfo;", __args);
				// Yields null for a null result, otherwise a StageInfo wrapper that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
}
