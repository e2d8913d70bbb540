/*
 * Wraps a Java object so managed code can create it from two ints, homeValue and awayValue, which
 * are passed in order to the Java (II)V constructor. The static _members table names the Java
 * class, and every member here goes through it.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='IntStatInfo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/IntStatInfo", DoNotGenerateAcw=true)]
	public sealed partial class IntStatInfo : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StatInfo {
		/// <summary>
		/// JNI class handle of this exact Java class, resolved through _members; new hides the base
		/// class's handle so lookups target this class and not StatInfo.
		/// </summary>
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

		internal IntStatInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='IntStatInfo']/constructor[@name='IntStatInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe IntStatInfo (int homeValue, int awayValue)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this wrapper, for example
			// when Java created it and the runtime activated this peer, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (homeValue);
			__args [1] = new JniArgumentValue (awayValue);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			// Takes over the local reference from the start step, so this wrapper owns the Java
			// object before the finish step runs the constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/IntStatInfo", typeof (IntStatInfo));
	}
}
