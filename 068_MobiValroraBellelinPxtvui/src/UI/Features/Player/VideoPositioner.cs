/*
 * Binds the Java class mobi/valrora/bellelin/pxtvui/ui/features/player/VideoPositioner to a
 * managed peer, so C# code can send it four parameterless notifications: displayed rectangle
 * changed, first video render created, size changed and video size changed. Each method forwards
 * to the Java method of the same name through the shared _members table. No state is kept on the
 * managed side, and the calls may be made in any order the Java object accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='VideoPositioner']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/VideoPositioner", DoNotGenerateAcw=true)]
	public sealed class VideoPositioner : global::Java.Lang.Object {

		/// <summary>
		/// One lookup table per class, keyed by the JNI class name, that resolves and caches the
		/// Java class and method IDs used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/VideoPositioner", typeof (VideoPositioner));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		internal VideoPositioner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='VideoPositioner']/method[@name='onDisplayedRectChanged' and count(parameter)=0]"
		[Register ("onDisplayedRectChanged", "()V", "")]
		public unsafe void OnDisplayedRectChanged ()
		{
			// The key joins the Java method name with its JNI signature, where ()V means no
			// arguments and a void return. The abstract form dispatches virtually, so the Java
			// object's own override runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDisplayedRectChanged.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='VideoPositioner']/method[@name='onFirstVideoRenderCreate' and count(parameter)=0]"
		[Register ("onFirstVideoRenderCreate", "()V", "")]
		public unsafe void OnFirstVideoRenderCreate ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFirstVideoRenderCreate.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='VideoPositioner']/method[@name='onSizeChanged' and count(parameter)=0]"
		[Register ("onSizeChanged", "()V", "")]
		public unsafe void OnSizeChanged ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onSizeChanged.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='VideoPositioner']/method[@name='onVideoSizeChanged' and count(parameter)=0]"
		[Register ("onVideoSizeChanged", "()V", "")]
		public unsafe void OnVideoSizeChanged ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onVideoSizeChanged.()V", this, null);
		}

	}
}
