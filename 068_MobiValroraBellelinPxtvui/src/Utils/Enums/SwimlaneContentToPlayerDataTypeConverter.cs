/*
 * Wraps a Java class whose static method maps a SwimlaneContentType and a java.lang.Boolean to a
 * PlayerDataType. The public constructor creates a new Java instance in two steps; the protected
 * one wraps an existing reference. The static mapping method needs no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.enums']/class[@name='SwimlaneContentToPlayerDataTypeConverter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/enums/SwimlaneContentToPlayerDataTypeConverter", DoNotGenerateAcw=true)]
	public class SwimlaneContentToPlayerDataTypeConverter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/enums/SwimlaneContentToPlayerDataTypeConverter", typeof (SwimlaneContentToPlayerDataTypeConverter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Called by the runtime to wrap a Java object that already exists instead of creating one.
		/// </summary>
		protected SwimlaneContentToPlayerDataTypeConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.enums']/class[@name='SwimlaneContentToPlayerDataTypeConverter']/constructor[@name='SwimlaneContentToPlayerDataTypeConverter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SwimlaneContentToPlayerDataTypeConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object itself and is activating this
			// managed peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated for the runtime type from GetType(), so a managed
			// subclass gets its own Java class. SetHandle runs before FinishCreateInstance so the
			// peer is attached before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.enums']/class[@name='SwimlaneContentToPlayerDataTypeConverter']/method[@name='getPlayerDataTypeFromSwimlaneType' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneContentType'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("getPlayerDataTypeFromSwimlaneType", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Ljava/lang/Boolean;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType GetPlayerDataTypeFromSwimlaneType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType? swimlaneType, global::Java.Lang.Boolean? isSerie)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are object references and either may be null on the managed side;
				// they are passed to Java unchanged.
				__args [0] = new JniArgumentValue (swimlaneType);
				__args [1] = new JniArgumentValue (isSerie);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlayerDataTypeFromSwimlaneType.(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Ljava/lang/Boolean;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", __args);
				// The returned local reference is wrapped as a PlayerDataType peer and then
				// released.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each argument wrapper stays reachable until the Java call has returned;
				// KeepAlive on null does nothing.
				GC.KeepAlive (swimlaneType);
				GC.KeepAlive (isSerie);
			}
		}

	}
}
