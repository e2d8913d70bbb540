/*
 * Wraps an existing Java FrameLayout subclass that plays streams, forwarding each managed call
 * across JNI to the Java method named in its Register attribute. Every call goes through the
 * static member table, which resolves methods by their name-and-signature keys. String arguments
 * become temporary JNI local references that are released in finally blocks, and the ScrubTo
 * callback is kept alive until its Java call returns. The wrapper holds no managed state of its
 * own, so any rules about call order live on the Java side.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerView", DoNotGenerateAcw=true)]
	public sealed class InteractivePlayerNexPlayerView : global::Android.Widget.FrameLayout, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions {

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

		internal InteractivePlayerNexPlayerView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built from the JNI class name; every method below looks up its Java target in this table
		/// by its "name.(signature)" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerView", typeof (InteractivePlayerNexPlayerView));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='closePlayer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closePlayer", "()V", "")]
		public unsafe void ClosePlayer ()
		{
			// A nonvirtual call runs this Java class's own closePlayer even if a Java subclass
			// overrides it, unlike the other methods, which dispatch virtually.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("closePlayer.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='loadStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadStream", "(Ljava/lang/String;)Z", "")]
		public unsafe bool LoadStream (string url)
		{
			// Creates a Java string local reference for the url, which has to be freed once the
			// call is done.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// Passes the string handle in a one-slot stack array and returns the Java boolean
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("loadStream.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// This runs even if the Java call throws, so repeated loads don't pile up local
				// references in the JNI table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='loadStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadStream", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void LoadStream (string url, string licenseKeyServer)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			// Both strings become local references before the call, and both are released in the
			// finally block below.
			IntPtr native_licenseKeyServer = JNIEnv.NewString (licenseKeyServer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_licenseKeyServer);
				// Unlike the one-argument overload, this void version reports no success flag.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadStream.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_licenseKeyServer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='setDRMDeviceIdHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDRMDeviceIdHeader (string deviceId)
		{
			// Follows the same create, call and release pattern as LoadStream, here for the device
			// id string.
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setDRMDeviceIdHeader.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			// The method takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("pause.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='play' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("play", "(I)V", "")]
		public unsafe void Play (int startPositionInMillis)
		{
			// A primitive int needs no local reference or cleanup; for example, 90000 reaches Java
			// as 90000, which is 90 seconds if the value is in milliseconds as the parameter name
			// says.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (startPositionInMillis);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("play.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()V", "")]
		public unsafe void Resume ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("resume.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='scrubTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='kotlin.jvm.functions.Function1&lt;? super java.lang.Boolean, kotlin.Unit&gt;']"
		[global::Android.Runtime.Register ("scrubTo", "(ILkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void ScrubTo (int positionInMillis, global::Kotlin.Jvm.Functions.IFunction1 trackAction)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (positionInMillis);
				// A null callback becomes a Java null; a non-null one must be a Java.Lang.Object
				// so its handle can be read, otherwise the cast throws InvalidCastException.
				__args [1] = new JniArgumentValue ((trackAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackAction).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("scrubTo.(ILkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Keeps the callback reachable until the Java call returns, so collection cannot
				// invalidate its handle during the call.
				global::System.GC.KeepAlive (trackAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerView']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			// Uses virtual dispatch like pause and resume, and leaves nothing to release
			// afterward.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("stop.()V", this, null);
		}

	}
}
