/*
 * Wraps a Java class nested in PlayerController as a managed peer whose only data is one boolean
 * Java instance field. That field is read and written through JNI by looking it up in the static
 * member table. Instances come only from an existing Java reference, and the class handles the
 * runtime asks for come from the same table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player
{
	public partial class PlayerController
	{
		[Register ("com/solralor/android/player/PlayerController$ExtraParameters", DoNotGenerateAcw=true)]
		protected internal sealed class ExtraParameters : global::Java.Lang.Object
		{
			[Register ("hdmiStateChanged")]
			protected bool HdmiStateChanged {
				get {
					// The id is the Java field name plus its JNI type code, where Z means boolean;
					// the getter and setter must use the identical string.
					const string __id = "hdmiStateChanged.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "hdmiStateChanged.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ExtraParameters (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI name must match the Register attribute above so that handle and field
			/// lookups resolve to the same Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerController$ExtraParameters", typeof (PlayerController.ExtraParameters));
		}
	}
}
