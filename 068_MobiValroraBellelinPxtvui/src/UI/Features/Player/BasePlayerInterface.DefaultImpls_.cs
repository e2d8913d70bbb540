/*
 * Managed peer for the Java class BasePlayerInterface$DefaultImpls: it declares no calls of its
 * own and only supplies the class handle and type lookups that let the Android runtime wrap a Java
 * instance of that class in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerInterface.DefaultImpls']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class BasePlayerInterfaceDefaultImpls : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer owns that JNI
		/// reference and frees it later.
		/// </summary>
		internal BasePlayerInterfaceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface$DefaultImpls", typeof (BasePlayerInterfaceDefaultImpls));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
