/*
 * Creates and reads a Java round object from an id, a name and a StageType, and is the managed
 * base of KnockoutRoundInfo. The constructor passes the two strings as local references and the
 * stage type as its wrapper's handle, creates the Java object and frees the string references. Its
 * getters always call RoundInfo's own Java methods, even on a KnockoutRoundInfo instance, because
 * they call nonvirtually through this class's _members table.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='RoundInfo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/RoundInfo", DoNotGenerateAcw=true)]
	public partial class RoundInfo : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for RoundInfo itself; KnockoutRoundInfo hides it with its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the sealed classes, RoundInfo has a managed subclass, so ThresholdClass and
		/// ThresholdType let the runtime tell a plain RoundInfo from a derived wrapper whose
		/// GetType() differs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses such as KnockoutRoundInfo can chain to it with a zero
		/// handle and then create their own Java object.
		/// </summary>
		protected RoundInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='RoundInfo']/constructor[@name='RoundInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.stats.football.StageType']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;)V", "")]
		public unsafe RoundInfo (string id, string name, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType stageType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				// The stage type goes across as its wrapper's handle; a null stageType becomes a
				// null Java reference.
				__args [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
				// GetType() is passed instead of typeof(RoundInfo), so the runtime creates the
				// instance for the actual managed type, which may be derived.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				// Frees both string references even on failure and keeps stageType alive until its
				// handle is no longer needed.
				global::System.GC.KeepAlive (stageType);
			}
		}

		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='RoundInfo']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='RoundInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType StageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='RoundInfo']/method[@name='getStageType' and count(parameter)=0]"
			[Register ("getStageType", "()Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;", "")]
			get {
				const string __id = "getStageType.()Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned StageType and takes over its local reference; a null from
				// Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/RoundInfo", typeof (RoundInfo));
	}
}
