/*
 * Wraps the Java FloatStatInfo, a StatInfo subtype built from a home value and an away value of
 * type float. Its public constructor passes both floats straight through JNI to the Java
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	/// <summary>
	///   <para>StatInfo with Double value.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo", DoNotGenerateAcw=true)]
	public sealed partial class FloatStatInfo : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StatInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo", typeof (FloatStatInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FloatStatInfo); }
		}

		internal FloatStatInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='FloatStatInfo']/constructor[@name='FloatStatInfo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register (".ctor", "(FF)V", "")]
		public unsafe FloatStatInfo (float homeValue, float awayValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Floats are primitive JNI values, so unlike the string constructors there is nothing
			// to release and no try/finally. Home goes in slot 0 and away in slot 1, as in the
			// (FF) signature, and a .NET float maps to a Java float without conversion.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (homeValue);
			__args [1] = new JniArgumentValue (awayValue);
			// The Java object is bound through SetHandle before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

	}
}
