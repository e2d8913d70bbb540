/*
 * Mirrors the Java class com/airbnb/paris/R2$bool with three int constants declared here, each
 * linked by its Register attribute to the Java field of that name. The peer plumbing reads one
 * static member table for the class handle and type, and uses it to create a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris
{
	partial class R2
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.bool']"
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$bool", DoNotGenerateAcw=true)]
		public sealed partial class Bool : global::Java.Lang.Object {
			/// <summary>
			/// Values start at 2131034113 and rise by one in alphabetical order of Java name. Being
			/// const, they are copied into calling assemblies, which keep the old numbers until
			/// rebuilt.
			/// </summary>
			[Register ("abc_action_bar_embed_tabs")]
			public const int AbcActionBarEmbedTabs = 2131034113;

			[Register ("abc_allow_stacked_button_bar")]
			public const int AbcAllowStackedButtonBar = 2131034114;

			[Register ("abc_config_actionMenuItemAllCaps")]
			public const int AbcConfigActionMenuItemAllCaps = 2131034115;

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$bool", typeof (R2.Bool));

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

			internal Bool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.bool']/constructor[@name='R2.bool' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Bool () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already attached during base construction means the Java object exists,
				// so no second one is made.
				if (Handle != IntPtr.Zero)
					return;

				var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
