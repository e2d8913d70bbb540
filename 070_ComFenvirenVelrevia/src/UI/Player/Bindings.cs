/*
 * Exposes Java player classes from the com.fenviren.velrevia.ui.player package to C#, with each
 * wrapper forwarding to its Java peer through JNI. Every type keeps one static JniPeerMembers
 * bound to its Java class name, and its constructors, method calls and class handle all resolve
 * through that instance. The three sealed source types and their VelreViaSource base create a Java
 * object in four steps: marshal the arguments, call StartCreateInstance, attach the returned
 * handle, then call FinishCreateInstance. The presenter wraps each Java method as a nonvirtual
 * call with one marshaled argument. It releases any temporary local reference and keeps managed
 * arguments alive until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='DmSource']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/DmSource", DoNotGenerateAcw=true)]
	public sealed class DmSource : global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource
	{
		/// <summary>
		/// Handle of DmSource's Java class, read from _members. It is declared new so it hides
		/// VelreViaSource's class_ref rather than returning the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class by JNI name. The class handle, the overrides below
		/// and both constructors look members up through this one instance, so the string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/DmSource", typeof (DmSource));
		/// <summary>
		/// Overridden so base wrapper code resolves members against DmSource's Java class rather
		/// than VelreViaSource's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this level's Java class and managed type to the
		/// base wrapper, which uses them to tell this type apart from the classes above it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal
		DmSource (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='DmSource']/constructor[@name='DmSource' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Boolean;Z)V", "")]
		public unsafe DmSource (string dmId, global::Java.Lang.Long offset, global::Java.Lang.Boolean playWhenReady, bool isLive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. If a handle is
			// already attached, the Java object exists and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts dmId to a new Java string local reference. The finally block deletes it
			// once the constructor call has consumed it.
			IntPtr native_dmId = JNIEnv.NewString (dmId);
			try {
				// JNI descriptor for (String, Long, Boolean, boolean) returning void. It must
				// agree in order and count with the four argument slots filled below.
				const string __id = "(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Boolean;Z)V";
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [4];
				__dianames [0] = new JniArgumentValue (native_dmId);
				// Boxed Long and Boolean may be null; they are sent as IntPtr.Zero, so Java
				// receives null. isLive is a primitive and always has a value.
				__dianames [1] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				__dianames [2] = new JniArgumentValue (playWhenReady == null ? IntPtr.Zero : ((global::Java.Lang.Object) playWhenReady).Handle);
				__dianames [3] = new JniArgumentValue (isLive);
				// Creates the Java object from the descriptor and arguments and returns a
				// reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __dianames);
				// Takes ownership of that local reference as this wrapper's handle. This happens
				// before FinishCreateInstance, which works on this instance through the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dianames);
			} finally {
				// Releases the string reference made above. offset and playWhenReady are kept
				// alive so their handles stay valid until the Java constructor has finished with
				// them.
				JNIEnv.DeleteLocalRef (native_dmId);
				global::System.GC.KeepAlive (offset);
				global::System.GC.KeepAlive (playWhenReady);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='ExoSource']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/ExoSource", DoNotGenerateAcw=true)]
	public sealed class ExoSource : global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource
	{
		/// <summary>
		/// Java class handle for ExoSource; like DmSource's, it hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups for ExoSource go through this instance, bound to the exact Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/ExoSource", typeof (ExoSource));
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
		/// Wraps an existing Java reference; with only this and the public constructor below, every
		/// ExoSource either wraps a Java object or creates one.
		/// </summary>
		internal
		ExoSource (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='ExoSource']/constructor[@name='ExoSource' and count(parameter)=4 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Landroid/net/Uri;Ljava/lang/Long;Ljava/lang/Boolean;Z)V", "")]
		public unsafe ExoSource (global::Android.Net.Uri uri, global::Java.Lang.Long offset, global::Java.Lang.Boolean playWhenReady, bool isLive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// No temporary local reference is made here. uri, offset and playWhenReady are passed
			// as their existing handles, so the finally block only keeps those wrappers alive.
			try {
				const string __id = "(Landroid/net/Uri;Ljava/lang/Long;Ljava/lang/Boolean;Z)V";
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [4];
				// A null uri is sent as IntPtr.Zero, which is Java null; the two boxed values
				// below are handled the same way.
				__dianames [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__dianames [1] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				__dianames [2] = new JniArgumentValue (playWhenReady == null ? IntPtr.Zero : ((global::Java.Lang.Object) playWhenReady).Handle);
				__dianames [3] = new JniArgumentValue (isLive);
				// Same create, attach, finish order as DmSource; the handle is set before
				// FinishCreateInstance runs against this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __dianames);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dianames);
			} finally {
				// Prevents the wrappers from being collected, and their Java references released,
				// while the constructor call still uses their handles.
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (offset);
				global::System.GC.KeepAlive (playWhenReady);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaSource']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaSource", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
	public class VelreViaSource : global::Com.Fenviren.Dioptra.Core.Source
	{
		// Base of DmSource, ExoSource and WrapperSource, carrying the Java type parameter S; each
		// subclass hides this class_ref with its own.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Lookups for VelreViaSource's own constructor and isLive resolve against this Java class
		// name.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/VelreViaSource", typeof (VelreViaSource));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Protected, so each subclass can wrap an existing Java reference through its own handle
		// constructor.
		protected
		VelreViaSource (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaSource']/constructor[@name='VelreViaSource' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Long;Ljava/lang/Boolean;Z)V", "")]
		public unsafe VelreViaSource (global::Java.Lang.Object stream, global::Java.Lang.Long offset, global::Java.Lang.Boolean playWhenReady, bool isLive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating anything when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// stream can be any Java.Lang.Object; it becomes a local reference that the finally
			// block deletes after the call.
			IntPtr native_stream = global::Android.Runtime.JNIEnv.ToLocalJniHandle (stream);
			try {
				// The first parameter is java.lang.Object, so the Java side accepts any object as
				// the stream; the other three match the subclass constructors.
				const string __id = "(Ljava/lang/Object;Ljava/lang/Long;Ljava/lang/Boolean;Z)V";
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [4];
				__dianames [0] = new JniArgumentValue (native_stream);
				__dianames [1] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				__dianames [2] = new JniArgumentValue (playWhenReady == null ? IntPtr.Zero : ((global::Java.Lang.Object) playWhenReady).Handle);
				__dianames [3] = new JniArgumentValue (isLive);
				// Creates, attaches, then finishes, in the order used by the subclass
				// constructors.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __dianames);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dianames);
			} finally {
				// Deletes only the reference made by ToLocalJniHandle. The three managed wrappers
				// are kept alive instead, because their handles were used directly.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stream);
				global::System.GC.KeepAlive (stream);
				global::System.GC.KeepAlive (offset);
				global::System.GC.KeepAlive (playWhenReady);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaSource']/method[@name='isLive' and count(parameter)=0]"
		public unsafe bool IsLive {
			[Register ("isLive", "()Z", "")]
			get {
				// Key in name.descriptor form. ()Z means no arguments and a boolean result, so
				// null is passed in place of an argument buffer.
				const string __id = "isLive.()Z";
				// Nonvirtual invocation calls VelreViaSource's isLive directly, so a Java subclass
				// override is not dispatched through this accessor.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaVideoPlayerPresenter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE", "PLAYBACK extends com.fenviren.dioptra.core.VideoPlayback<SOURCE_TYPE>"})]
	public class VelreViaVideoPlayerPresenter : global::Com.Fenviren.Dioptra.Core.VideoPlayerPresenter
	{
		// Presenter wrapper with two Java type parameters and no public constructor, so managed
		// code only obtains one by wrapping an existing Java reference.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Every method below resolves its Java method through this instance, bound to
		// VelreViaVideoPlayerPresenter's Java class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/VelreViaVideoPlayerPresenter", typeof (VelreViaVideoPlayerPresenter));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Protected handle constructor; VelreViaWrappedVideoPlayerPresenter reaches its Java
		// reference through this.
		protected
		VelreViaVideoPlayerPresenter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='forceHideControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("forceHideControls", "(Z)V", "")]
		public unsafe void ForceHideControls (bool enabled)
		{
			// Each method here has the same shape: a name.descriptor key, a stack buffer sized to
			// the Java parameter count, and one nonvirtual call.
			const string __id = "forceHideControls.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (enabled);
			// Because _members belongs to this class, nonvirtual dispatch runs this class's Java
			// forceHideControls even on a VelreViaWrappedVideoPlayerPresenter, so a Java override
			// there is not reached.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='forceShowControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("forceShowControls", "(Z)V", "")]
		public unsafe void ForceShowControls (bool enabled)
		{
			// Same (Z)V shape as ForceHideControls; the flag is passed unchanged as a JNI boolean.
			const string __id = "forceShowControls.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='offset' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("offset", "(J)V", "")]
		public unsafe void Offset (long offset)
		{
			// (J)V takes one Java long. C# long is also 64 bits, so the value passes without
			// narrowing.
			const string __id = "offset.(J)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (offset);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seek", "(J)V", "")]
		public unsafe void Seek (long time)
		{
			// The time is forwarded as given; no range check happens here, so any bounds are up to
			// the Java seek method.
			const string __id = "seek.(J)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (time);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='selectAudioTrack' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.AudioTrack']]"
		[Register ("selectAudioTrack", "(Lcom/fenviren/dioptra/core/AudioTrack;)V", "")]
		public unsafe void SelectAudioTrack (global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack)
		{
			// Object arguments are passed by their existing handle. The try/finally only holds the
			// KeepAlive, since no new reference is created.
			const string __id = "selectAudioTrack.(Lcom/fenviren/dioptra/core/AudioTrack;)V";
			try {
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
				// A null audioTrack becomes IntPtr.Zero and reaches Java as null.
				__dianames [0] = new JniArgumentValue (audioTrack == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioTrack).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
			} finally {
				global::System.GC.KeepAlive (audioTrack);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='selectPlaybackSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("selectPlaybackSpeed", "(F)V", "")]
		public unsafe void SelectPlaybackSpeed (float speed)
		{
			// (F)V takes a 32-bit float, matching C# float, so a speed such as 1.5 arrives
			// unchanged.
			const string __id = "selectPlaybackSpeed.(F)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (speed);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='selectVideoTrack' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoTrack']]"
		[Register ("selectVideoTrack", "(Lcom/fenviren/dioptra/core/VideoTrack;)V", "")]
		public unsafe void SelectVideoTrack (global::Com.Fenviren.Dioptra.Core.VideoTrack track)
		{
			// Marshaled like SelectAudioTrack: a handle or IntPtr.Zero, with the wrapper kept
			// alive through the call.
			const string __id = "selectVideoTrack.(Lcom/fenviren/dioptra/core/VideoTrack;)V";
			try {
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
				__dianames [0] = new JniArgumentValue (track == null ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
			} finally {
				global::System.GC.KeepAlive (track);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setChatVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setChatVisibility", "(Z)V", "")]
		public unsafe void SetChatVisibility (bool visible)
		{
			// The visibility and enable setters from here on each pass one bool. They differ only
			// in the Java method name in their key.
			const string __id = "setChatVisibility.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setLikeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLikeEnabled", "(Z)V", "")]
		public unsafe void SetLikeEnabled (bool enabled)
		{
			// A misspelled name or descriptor in __id is not caught at compile time; it fails when
			// the method is looked up at run time.
			const string __id = "setLikeEnabled.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLive", "(Z)V", "")]
		public unsafe void SetLive (bool live)
		{
			// Sends the live flag to the presenter through the same one-boolean pattern as the
			// setters around it.
			const string __id = "setLive.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (live);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setMarkers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Marker&gt;']]"
		[Register ("setMarkers", "(Ljava/util/List;)V", "")]
		public unsafe void SetMarkers (global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> markers)
		{
			// The Java parameter is List<Marker>, but the descriptor carries only the erased
			// java/util/List type.
			const string __id = "setMarkers.(Ljava/util/List;)V";
			// Converts the managed list to a local Java List reference, which the finally block
			// deletes after the call.
			IntPtr native_markers = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (markers);
			try {
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
				__dianames [0] = new JniArgumentValue (native_markers);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
			} finally {
				// Deleting the reference here keeps local references from building up when markers
				// are set repeatedly within one JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markers);
				global::System.GC.KeepAlive (markers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setMulticamVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMulticamVisibility", "(Z)V", "")]
		public unsafe void SetMulticamVisibility (bool visible)
		{
			const string __id = "setMulticamVisibility.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setSettingsVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSettingsVisibility", "(Z)V", "")]
		public unsafe void SetSettingsVisibility (bool visible)
		{
			const string __id = "setSettingsVisibility.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setShareEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShareEnabled", "(Z)V", "")]
		public unsafe void SetShareEnabled (bool enabled)
		{
			const string __id = "setShareEnabled.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setStatsVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setStatsVisibility", "(Z)V", "")]
		public unsafe void SetStatsVisibility (bool visible)
		{
			const string __id = "setStatsVisibility.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setTimelineInfo' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.TimelineInfo']]"
		[Register ("setTimelineInfo", "(Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;)V", "")]
		public unsafe void SetTimelineInfo (global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo info)
		{
			// Same handle-and-KeepAlive pattern as SelectVideoTrack; a null info is sent as Java
			// null.
			const string __id = "setTimelineInfo.(Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;)V";
			try {
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
				__dianames [0] = new JniArgumentValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
			} finally {
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setTutorialVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTutorialVisibility", "(Z)V", "")]
		public unsafe void SetTutorialVisibility (bool visible)
		{
			const string __id = "setTutorialVisibility.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='setWheelFilterPeriodButtonsVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setWheelFilterPeriodButtonsVisibility", "(Z)V", "")]
		public unsafe void SetWheelFilterPeriodButtonsVisibility (bool visible)
		{
			const string __id = "setWheelFilterPeriodButtonsVisibility.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerPresenter']/method[@name='showControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showControls", "(Z)V", "")]
		public unsafe void ShowControls (bool show)
		{
			// Shares its (Z)V shape with ForceShowControls and ForceHideControls but calls
			// showControls. The three are separate Java methods, and this wrapper imposes no order
			// between them.
			const string __id = "showControls.(Z)V";
			JniArgumentValue* __dianames = stackalloc JniArgumentValue [1];
			__dianames [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __dianames);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaVideoPlayerView']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaVideoPlayerView", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"PV extends android.view.View & com.fenviren.dioptra.core.IVideoPlaybackPresenter<SOURCE_TYPE, PLAYBACK>", "SOURCE_TYPE", "PLAYBACK extends com.fenviren.dioptra.core.VideoPlayback<SOURCE_TYPE>"})]
	public class VelreViaVideoPlayerView : global::Com.Fenviren.Dioptra.Core.VideoPlayerView
	{
		// View wrapper with three Java type parameters. It adds nothing beyond the JNI plumbing,
		// so all callable behaviour comes from VideoPlayerView.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Lookups for this view resolve against the Java class named here.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/VelreViaVideoPlayerView", typeof (VelreViaVideoPlayerView));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Only this handle constructor exists, so instances come from wrapping an existing Java
		// view.
		protected
		VelreViaVideoPlayerView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='VelreViaWrappedVideoPlayerPresenter']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaWrappedVideoPlayerPresenter", DoNotGenerateAcw=true)]
	public sealed class VelreViaWrappedVideoPlayerPresenter : global::Com.Fenviren.Velrevia.UI.Player.VelreViaVideoPlayerPresenter
	{
		/// <summary>
		/// Sealed subclass with no methods of its own. Calls on it use the inherited wrappers,
		/// which stay bound to the parent's Java class through the parent's _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used for this class's handle and overrides; the inherited presenter methods do not
		/// consult it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/VelreViaWrappedVideoPlayerPresenter", typeof (VelreViaWrappedVideoPlayerPresenter));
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
		/// The internal handle constructor is the only one, so code outside this assembly cannot
		/// create an instance directly.
		/// </summary>
		internal
		VelreViaWrappedVideoPlayerPresenter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='WrapperSource']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/WrapperSource", DoNotGenerateAcw=true)]
	public sealed class WrapperSource : global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource
	{
		/// <summary>
		/// Source with no stream argument. Its constructors pass only offset, playWhenReady and
		/// isLive, or nothing at all.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both constructors below resolve through this instance, bound to WrapperSource's Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/WrapperSource", typeof (WrapperSource));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal
		WrapperSource (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='WrapperSource']/constructor[@name='WrapperSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WrapperSource ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Descriptor ()V takes no arguments, so null is passed as the argument pointer and
			// nothing needs releasing afterwards.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance, as in the other constructors.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/class[@name='WrapperSource']/constructor[@name='WrapperSource' and count(parameter)=3 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/Long;Ljava/lang/Boolean;Z)V", "")]
		public unsafe WrapperSource (global::Java.Lang.Long offset, global::Java.Lang.Boolean playWhenReady, bool isLive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Ljava/lang/Long;Ljava/lang/Boolean;Z)V";
				JniArgumentValue* __dianames = stackalloc JniArgumentValue [3];
				// Arguments sit one slot lower than in the other sources because there is no
				// stream parameter. The buffer has three entries to match the descriptor.
				__dianames [0] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				__dianames [1] = new JniArgumentValue (playWhenReady == null ? IntPtr.Zero : ((global::Java.Lang.Object) playWhenReady).Handle);
				__dianames [2] = new JniArgumentValue (isLive);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __dianames);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dianames);
			} finally {
				// Keeps both boxed wrappers reachable until the Java constructor has used their
				// handles.
				global::System.GC.KeepAlive (offset);
				global::System.GC.KeepAlive (playWhenReady);
			}
		}

	}
}
