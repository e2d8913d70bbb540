/*
 * Wraps the Java StandingsUIMapper so managed code can build one with no arguments and call
 * mapFrom. mapFrom turns a Standings object and a selected-group string into a StandingsUI object.
 * The constructor creates and attaches the Java instance. MapFrom converts its arguments to JNI
 * values, makes a nonvirtual call through the _members table and wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.mapper']/class[@name='StandingsUIMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper", DoNotGenerateAcw=true)]
	public sealed partial class StandingsUIMapper : global::Java.Lang.Object {


		/// <summary>
		/// Hides the base class_ref with the handle of the StandingsUIMapper Java class held in
		/// _members.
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

		internal StandingsUIMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper", typeof (StandingsUIMapper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.mapper']/class[@name='StandingsUIMapper']/constructor[@name='StandingsUIMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StandingsUIMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, as happens when Java
			// created this object first.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument ()V constructor runs in two steps, with the handle attached between
			// them.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.mapper']/class[@name='StandingsUIMapper']/method[@name='mapFrom' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.cycling.Standings'] and parameter[2][@type='java.lang.String']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Standings;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/cycling/page/entity/StandingsUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity.StandingsUI MapFrom (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Standings? standings, string? selectedGroup)
		{
			// selectedGroup becomes a local reference that the finally block always deletes.
			IntPtr native_selectedGroup = JNIEnv.NewString (selectedGroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null standings is passed as a null Java reference; otherwise the wrapper's own
				// handle is passed.
				__args [0] = new JniArgumentValue (standings == null ? IntPtr.Zero : ((global::Java.Lang.Object) standings).Handle);
				__args [1] = new JniArgumentValue (native_selectedGroup);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Standings;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/cycling/page/entity/StandingsUI;", this, __args);
				// The trailing ! only silences the nullable warning for the non-null return type;
				// it adds no runtime check, so a null result from Java still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity.StandingsUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_selectedGroup);
				// Keeps standings reachable until mapFrom returns, so its handle is not released
				// mid-call.
				GC.KeepAlive (standings);
			}
		}

	}
}
