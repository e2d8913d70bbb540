/*
 * Exposes an existing Java class and its nested WhenMappings class to managed code as thin peer
 * wrappers that add no callable members of their own. Each type holds a static JniPeerMembers
 * built from its JNI class name, and every property below returns that object or its class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerListenerImpl']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerListenerImpl", DoNotGenerateAcw = true)]
	public sealed class InteractivePlayerNexPlayerListenerImpl : global::Java.Lang.Object
	{

		/// <summary>
		/// This is the raw JNI class handle taken from the shared peer members; the nested type
		/// exposes its own handle the same way.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static member table, which is shared by every instance of this
		/// wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This class handle and the managed type below tell the binding runtime where this bound
		/// type sits when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over,
		/// copies or leaves the incoming JNI reference.
		/// </summary>
		internal InteractivePlayerNexPlayerListenerImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type from the slash-separated JNI name, which must match the Java class
		/// exactly or lookups through it fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerListenerImpl", typeof (InteractivePlayerNexPlayerListenerImpl));

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerListenerImpl']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerListenerImpl$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// The nested type repeats the same plumbing against the $-suffixed JNI name of the
			/// inner Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerListenerImpl$WhenMappings", typeof (WhenMappings));
		}
	}
}
