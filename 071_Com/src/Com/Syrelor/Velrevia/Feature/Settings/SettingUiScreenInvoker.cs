/*
 * Lets the runtime wrap a Java SettingUiScreen whose concrete class has no managed subclass, since
 * the abstract base cannot be instantiated. Its Back forwards to Java back() through the invoker's
 * own peer table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Settings {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/settings/SettingUiScreen", DoNotGenerateAcw=true)]
	internal class SettingUiScreenInvoker : global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this with a Java reference and ownership mode when it needs a wrapper
		/// for such an object.
		/// </summary>
		public SettingUiScreenInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("back", "()V", "GetBackHandler")]
		public override unsafe void Back ()
		{
			const string __id = "back.()V";

			try {
				// Dispatches to whatever back() the underlying Java object implements.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Table bound to the base Java class but paired with the invoker type, so the runtime maps
		/// it to SettingUiScreenInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SettingUiScreen", typeof (SettingUiScreenInvoker));
	}
}

#pragma warning restore 1591
