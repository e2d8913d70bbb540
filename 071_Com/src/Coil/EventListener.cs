/*
 * Exposes the Java coil/EventListener interface and its nested Factory to .NET through JNI.
 * Outgoing calls go through the static DefaultImpls wrappers: each packs every peer's handle
 * (IntPtr.Zero for null) into a stack-allocated argument array, invokes the matching Java static
 * method, and keeps the peers alive until it returns. IFactoryInvoker wraps a Java Factory handle:
 * its constructor checks the instance type and pins a global class reference, Create caches its
 * method ID on first use, and Dispose frees the reference. Calls from Java into managed IFactory
 * implementations arrive through n_Create_Lcoil_request_ImageRequest_.
 */
using System;
using Android.Runtime;

namespace Coil;

// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener']"
[Register ("coil/EventListener", "", "Coil.IEventListenerInvoker")]
public interface IEventListener : global::Coil.Request.ImageRequest.IListener, global::Android.Runtime.IJavaObject
{
	/// <summary>
	/// Peer-member table for the Java type coil/EventListener, shared by the interface's static
	/// members such as None. The trailing true marks the peer as an interface, so JNI lookups run
	/// against an interface type rather than a class.
	/// </summary>
	private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/EventListener", typeof (global::Coil.IEventListener), true);

	// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener']/field[@name='NONE']"
	[Register ("NONE")]
	public static global::Coil.IEventListener? None {
		// Every read makes a new JNI static-field lookup; the value is not cached on the managed
		// side, so a Java-side change to NONE would show on the next read.
		get {
			// The lookup key joins the field name and its JNI type descriptor with a dot.
			// GetObjectValue yields a local reference, and TransferLocalRef hands it to GetObject,
			// which takes ownership and releases it once it has a managed peer, so no local
			// reference is left behind. The nullable return type allows for a null field.
			return Java.Lang.Object.GetObject<global::Coil.IEventListener> (_members.StaticFields.GetObjectValue ("NONE.Lcoil/EventListener;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='decodeEnd' and count(parameter)=4 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.decode.Decoder'] and parameter[3][@type='coil.request.Options'] and parameter[4][@type='coil.decode.DecodeResult']]"
	[Register ("decodeEnd", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/request/Options;Lcoil/decode/DecodeResult;)V", "GetDecodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_request_Options_Lcoil_decode_DecodeResult_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void DecodeEnd (global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Request.Options options, global::Coil.Decode.DecodeResult result);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='decodeStart' and count(parameter)=3 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.decode.Decoder'] and parameter[3][@type='coil.request.Options']]"
	[Register ("decodeStart", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/request/Options;)V", "GetDecodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_request_Options_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void DecodeStart (global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Request.Options options);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='fetchEnd' and count(parameter)=4 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.fetch.Fetcher'] and parameter[3][@type='coil.request.Options'] and parameter[4][@type='coil.fetch.FetchResult']]"
	[Register ("fetchEnd", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/request/Options;Lcoil/fetch/FetchResult;)V", "GetFetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_request_Options_Lcoil_fetch_FetchResult_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void FetchEnd (global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Request.Options options, global::Coil.Fetch.FetchResult result);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='fetchStart' and count(parameter)=3 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.fetch.Fetcher'] and parameter[3][@type='coil.request.Options']]"
	[Register ("fetchStart", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/request/Options;)V", "GetFetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_request_Options_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void FetchStart (global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Request.Options options);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='keyEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.String']]"
	[Register ("keyEnd", "(Lcoil/request/ImageRequest;Ljava/lang/String;)V", "GetKeyEnd_Lcoil_request_ImageRequest_Ljava_lang_String_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void KeyEnd (global::Coil.Request.ImageRequest request, string output);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='keyStart' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
	[Register ("keyStart", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "GetKeyStart_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void KeyStart (global::Coil.Request.ImageRequest request, global::Java.Lang.Object input);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='mapEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
	[Register ("mapEnd", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "GetMapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void MapEnd (global::Coil.Request.ImageRequest request, global::Java.Lang.Object output);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='mapStart' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
	[Register ("mapStart", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "GetMapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void MapStart (global::Coil.Request.ImageRequest request, global::Java.Lang.Object input);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onCancel' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
	[Register ("onCancel", "(Lcoil/request/ImageRequest;)V", "GetOnCancel_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void OnCancel (global::Coil.Request.ImageRequest request);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.request.ErrorResult']]"
	[Register ("onError", "(Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V", "GetOnError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void OnError (global::Coil.Request.ImageRequest request, global::Coil.Request.ErrorResult result);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
	[Register ("onStart", "(Lcoil/request/ImageRequest;)V", "GetOnStart_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void OnStart (global::Coil.Request.ImageRequest request);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.request.SuccessResult']]"
	[Register ("onSuccess", "(Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V", "GetOnSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void OnSuccess (global::Coil.Request.ImageRequest request, global::Coil.Request.SuccessResult result);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='resolveSizeEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.size.Size']]"
	[Register ("resolveSizeEnd", "(Lcoil/request/ImageRequest;Lcoil/size/Size;)V", "GetResolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void ResolveSizeEnd (global::Coil.Request.ImageRequest request, global::Coil.Size.Size size);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='resolveSizeStart' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
	[Register ("resolveSizeStart", "(Lcoil/request/ImageRequest;)V", "GetResolveSizeStart_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void ResolveSizeStart (global::Coil.Request.ImageRequest request);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transformEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='android.graphics.Bitmap']]"
	[Register ("transformEnd", "(Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "GetTransformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void TransformEnd (global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap output);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transformStart' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='android.graphics.Bitmap']]"
	[Register ("transformStart", "(Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "GetTransformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void TransformStart (global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap input);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transitionEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.transition.Transition']]"
	[Register ("transitionEnd", "(Lcoil/request/ImageRequest;Lcoil/transition/Transition;)V", "GetTransitionEnd_Lcoil_request_ImageRequest_Lcoil_transition_Transition_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void TransitionEnd (global::Coil.Request.ImageRequest request, global::Coil.Transition.ITransition transition);

	// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transitionStart' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.transition.Transition']]"
	[Register ("transitionStart", "(Lcoil/request/ImageRequest;Lcoil/transition/Transition;)V", "GetTransitionStart_Lcoil_request_ImageRequest_Lcoil_transition_Transition_Handler:Coil.IEventListenerInvoker, VelreVia.Shared.Bindings")]
	void TransitionStart (global::Coil.Request.ImageRequest request, global::Coil.Transition.ITransition transition);

	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Companion']"
	[Register ("coil/EventListener$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for coil/EventListener$Companion, taken from this type's own peer
		/// members rather than the enclosing interface's table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// PeerReference is resolved through _members, so the class handle is looked up by
				// the JNI name given in that field's initializer.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Overrides the Java.Lang.Object member table so that any member lookup made on an
		/// instance resolves against coil/EventListener$Companion. Without it, the base class's
		/// table would be used.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table declared below; all instances share it.
			get { return _members; }
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType report this type's Java class and managed type. The
		/// runtime base class compares them with an instance's actual types when deciding how to
		/// dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the same class handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type passed when _members was built, here
			// IEventListener.Companion.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built without the interface flag, so coil/EventListener$Companion is looked up as a
		/// class. The managed type it records feeds ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("coil/EventListener$Companion", typeof (global::Coil.IEventListener.Companion));


		/// <summary>
		/// The only constructor is internal and needs an existing JNI handle plus an ownership
		/// mode, so code outside this assembly can't create a Companion; peers only come from
		/// wrapping Java objects that already exist.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	/// <summary>
	/// DoNotGenerateAcw=true binds the existing Java class coil/EventListener$DefaultImpls as it
	/// is. No Java callable wrapper is produced, so the type can't be subclassed from Java.
	/// </summary>
	[global::Android.Runtime.Register ("coil/EventListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class DefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for coil/EventListener$DefaultImpls. It mirrors Companion's accessor but
		/// points at this type's own peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Routes instance member lookups to the DefaultImpls table. The static wrappers below use
		/// _members directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// Threshold values for DefaultImpls, used by the runtime base class the same way as in
		/// Companion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each static wrapper below resolves its Java static method through this table, keyed by
		/// the __id string the wrapper passes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("coil/EventListener$DefaultImpls", typeof (global::Coil.IEventListener.DefaultImpls));


		/// <summary>
		/// Internal handle-wrapping constructor. The type offers only static wrappers, so callers
		/// don't need instances.
		/// </summary>
		internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='decodeEnd' and count(parameter)=5 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.decode.Decoder'] and parameter[4][@type='coil.request.Options'] and parameter[5][@type='coil.decode.DecodeResult']]"
		[global::Android.Runtime.Register ("decodeEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/request/Options;Lcoil/decode/DecodeResult;)V", "")]
		public static unsafe void DecodeEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Request.Options options, global::Coil.Decode.DecodeResult result)
		{
			// The key is the Java method name and its JNI signature joined by a dot. The first
			// parameter type is coil/EventListener because the Java method is static and receives
			// the listener explicitly as _this.
			const string __id = "decodeEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/request/Options;Lcoil/decode/DecodeResult;)V";
			// The try/finally makes the KeepAlive calls run even when the Java call throws.
			try {
				// Five argument slots on the stack, one per parameter in signature order. The
				// pointer is valid only inside this method, and nothing is allocated on the heap.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// A null listener is passed to Java as a null reference (IntPtr.Zero). The cast to
				// Java.Lang.Object means an IEventListener that isn't derived from
				// Java.Lang.Object throws InvalidCastException here, before Java is called.
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// The remaining arguments follow the same pattern: null maps to IntPtr.Zero,
				// otherwise the peer's current JNI handle is passed.
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((decoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Static void call on coil/EventListener$DefaultImpls, resolved through __id. The
				// Java side receives raw handles only, so the managed objects must stay reachable
				// until this returns.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The handles were read out as raw IntPtr values, so after that nothing keeps the
				// managed peers reachable. Without KeepAlive the GC could collect a peer and
				// release its Java reference while Java is still using the handle.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (decoder);
				global::System.GC.KeepAlive (options);
				// One KeepAlive per reference argument, five in all here, matching the array
				// slots.
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='decodeStart' and count(parameter)=4 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.decode.Decoder'] and parameter[4][@type='coil.request.Options']]"
		[global::Android.Runtime.Register ("decodeStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/request/Options;)V", "")]
		public static unsafe void DecodeStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Request.Options options)
		{
			// Four-parameter variant: listener, request, decoder and options. There is no result
			// slot, unlike DecodeEnd.
			const string __id = "decodeStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/request/Options;)V";
			try {
				// Four slots, matching the four parameters in the JNI signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// A decoder is sent as a Java reference, so an IDecoder implementation must be a
				// Java.Lang.Object subclass or the cast throws.
				__args [2] = new global::Java.Interop.JniArgumentValue ((decoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Same static dispatch as DecodeEnd, with the decodeStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps all four peers alive past the native call, for the same reason as in
				// DecodeEnd.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (decoder);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='fetchEnd' and count(parameter)=5 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.fetch.Fetcher'] and parameter[4][@type='coil.request.Options'] and parameter[5][@type='coil.fetch.FetchResult']]"
		[global::Android.Runtime.Register ("fetchEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/request/Options;Lcoil/fetch/FetchResult;)V", "")]
		public static unsafe void FetchEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Request.Options options, global::Coil.Fetch.FetchResult result)
		{
			// Fetch counterpart of DecodeEnd: the fetcher and FetchResult take the decoder and
			// DecodeResult positions in the signature.
			const string __id = "fetchEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/request/Options;Lcoil/fetch/FetchResult;)V";
			try {
				// Five slots: listener, request, fetcher, options and result, in that order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// An IFetcher is cast to Java.Lang.Object to get its handle, so it must be a Java
				// peer.
				__args [2] = new global::Java.Interop.JniArgumentValue ((fetcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Invokes the static fetchEnd on coil/EventListener$DefaultImpls.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Every argument packed above is pinned until the call ends.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (fetcher);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='fetchStart' and count(parameter)=4 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.fetch.Fetcher'] and parameter[4][@type='coil.request.Options']]"
		[global::Android.Runtime.Register ("fetchStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/request/Options;)V", "")]
		public static unsafe void FetchStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Request.Options options)
		{
			// Fetch counterpart of DecodeStart, with four parameters and no result.
			const string __id = "fetchStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/request/Options;)V";
			try {
				// Four slots in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((fetcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Static dispatch through the fetchStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the listener, request, fetcher and options reachable through the call.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (fetcher);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='keyEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("keyEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/String;)V", "")]
		public static unsafe void KeyEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, string output)
		{
			// The key's last parameter is java/lang/String, so the managed string has to be turned
			// into a Java string instead of passing a peer handle.
			const string __id = "keyEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/String;)V";
			// Creates a Java string as a local reference before the try block. If creation fails,
			// there is nothing yet to delete. The Java string holds its own copy of the
			// characters, so the managed string needs no KeepAlive.
			IntPtr native_output = Android.Runtime.JNIEnv.NewString (output);
			try {
				// Three slots: listener, request and the Java string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Passes the local string reference made above directly, with no null check here.
				__args [2] = new global::Java.Interop.JniArgumentValue (native_output);
				// Static call with the keyEnd key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the two managed peers need KeepAlive; the string argument is a JNI
				// reference this method owns.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				// Frees the local reference made by NewString. Without this, each call would leave
				// one more entry in the current JNI frame's local reference table, which can fill
				// up when this runs often on one native-attached thread.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_output);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='keyStart' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("keyStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "")]
		public static unsafe void KeyStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Java.Lang.Object input)
		{
			// The third parameter is a plain java/lang/Object, so any Java peer can be passed as
			// input.
			const string __id = "keyStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V";
			try {
				// Three slots: listener, request and input.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Any Java.Lang.Object is accepted; the cast on this line only re-states the
				// parameter's type.
				__args [2] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				// Static call with the keyStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the listener, request and input alive through the call.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='mapEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("mapEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "")]
		public static unsafe void MapEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Java.Lang.Object output)
		{
			// Takes a java/lang/Object output, like KeyStart, but under the mapEnd name.
			const string __id = "mapEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V";
			try {
				// Three slots in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				// Static call with the mapEnd key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Pins the three managed arguments until Java returns.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (output);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='mapStart' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("mapStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "")]
		public static unsafe void MapStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Java.Lang.Object input)
		{
			// Same signature shape as MapEnd; only the Java method name differs.
			const string __id = "mapStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V";
			try {
				// Three slots: listener, request and input.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				// Static call with the mapStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the three peers reachable through the call.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='onCancel' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[global::Android.Runtime.Register ("onCancel", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void OnCancel (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request)
		{
			// Two-parameter wrapper: only the listener and the request are passed.
			const string __id = "onCancel.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V";
			try {
				// Two slots, since the Java method takes just those two references.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Static call with the onCancel key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both peers are pinned until the call ends.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.request.ErrorResult']]"
		[global::Android.Runtime.Register ("onError", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V", "")]
		public static unsafe void OnError (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Request.ErrorResult result)
		{
			// Passes an ErrorResult as the third argument.
			const string __id = "onError.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V";
			try {
				// Three slots: listener, request and error result.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Static call with the onError key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the listener, request and result alive.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='onStart' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[global::Android.Runtime.Register ("onStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void OnStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request)
		{
			// Two-parameter wrapper with the same shape as OnCancel.
			const string __id = "onStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V";
			try {
				// Two slots: listener and request.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Static call with the onStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Pins both peers through the call.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.request.SuccessResult']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V", "")]
		public static unsafe void OnSuccess (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Request.SuccessResult result)
		{
			// Mirror of OnError that passes a SuccessResult instead.
			const string __id = "onSuccess.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V";
			try {
				// Three slots: listener, request and success result.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Static call with the onSuccess key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps all three peers alive.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='resolveSizeEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.size.Size']]"
		[global::Android.Runtime.Register ("resolveSizeEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/size/Size;)V", "")]
		public static unsafe void ResolveSizeEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Size.Size size)
		{
			// The third argument is a coil/size/Size peer, passed by handle like the other
			// objects.
			const string __id = "resolveSizeEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/size/Size;)V";
			try {
				// Three slots: listener, request and size.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				// Static call with the resolveSizeEnd key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Pins the listener, request and size.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='resolveSizeStart' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[global::Android.Runtime.Register ("resolveSizeStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void ResolveSizeStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request)
		{
			// Two-parameter wrapper: listener and request only.
			const string __id = "resolveSizeStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V";
			try {
				// Two slots.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Static call with the resolveSizeStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps both peers reachable.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='transformEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("transformEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "")]
		public static unsafe void TransformEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap output)
		{
			// The third argument is an Android Bitmap peer; its JNI handle is passed, not its
			// pixel data.
			const string __id = "transformEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V";
			try {
				// Three slots: listener, request and bitmap.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				// Static call with the transformEnd key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the bitmap peer and the others alive so the handle stays valid while Java
				// uses it.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (output);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='transformStart' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("transformStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "")]
		public static unsafe void TransformStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap input)
		{
			// Same shape as TransformEnd, under the transformStart name.
			const string __id = "transformStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V";
			try {
				// Three slots in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				// Static call with the transformStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Pins the listener, request and input bitmap.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='transitionEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.transition.Transition']]"
		[global::Android.Runtime.Register ("transitionEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/transition/Transition;)V", "")]
		public static unsafe void TransitionEnd (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Transition.ITransition transition)
		{
			// The third argument is an ITransition, which is cast to Java.Lang.Object to get its
			// handle.
			const string __id = "transitionEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/transition/Transition;)V";
			try {
				// Three slots: listener, request and transition.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// Static call with the transitionEnd key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the three peers reachable through the call.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (transition);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='DefaultImpls']/method[@name='transitionStart' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.transition.Transition']]"
		[global::Android.Runtime.Register ("transitionStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/transition/Transition;)V", "")]
		public static unsafe void TransitionStart (global::Coil.IEventListener _this, global::Coil.Request.ImageRequest request, global::Coil.Transition.ITransition transition)
		{
			// Same shape as TransitionEnd, under the transitionStart name.
			const string __id = "transitionStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/transition/Transition;)V";
			try {
				// Three slots in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// Static call with the transitionStart key.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Pins all three managed arguments until Java returns.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (transition);
			}
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']"
	[Obsolete ("Use the 'Coil.IEventListener.IFactory' type. This class will be removed in a future release.")]
	[global::Android.Runtime.Register ("coil/EventListener$Factory", DoNotGenerateAcw=true)]
	public abstract class Factory : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']/field[@name='NONE']"
		[Register ("NONE")]
		[Obsolete ("Use 'Coil.IEventListener.IFactory.None'. This class will be removed in a future release.")]
		public static global::Coil.IEventListener.IFactory? None {
			// Reads the NONE field of coil/EventListener$Factory fresh on each access, the same
			// way IFactory.None does.
			get {
				// TransferLocalRef lets GetObject take over and release the local reference
				// returned by the field read.
				return Java.Lang.Object.GetObject<global::Coil.IEventListener.IFactory> (_members.StaticFields.GetObjectValue ("NONE.Lcoil/EventListener$Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This table for the Factory class is built without the interface flag.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/EventListener$Factory", typeof (global::Coil.IEventListener.Factory));


		/// <summary>
		/// An internal parameterless constructor on an abstract class means no type outside this
		/// assembly can derive from Factory.
		/// </summary>
		internal Factory () {}
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']"
	[Register ("coil/EventListener$Factory", "", "Coil.IEventListener/IFactoryInvoker")]
	public interface IFactory : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Peer members for the Factory interface, with the interface flag set. They are used by
		/// None below.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/EventListener$Factory", typeof (global::Coil.IEventListener.IFactory), true);

		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Coil.IEventListener.IFactory? None {
			// Returns the Java NONE factory wrapped as an IFactory; a new JNI read happens on
			// every access.
			get {
				// The key pairs the field name with the descriptor of coil/EventListener$Factory.
				// Ownership of the local reference passes to GetObject.
				return Java.Lang.Object.GetObject<global::Coil.IEventListener.IFactory> (_members.StaticFields.GetObjectValue ("NONE.Lcoil/EventListener$Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("create", "(Lcoil/request/ImageRequest;)Lcoil/EventListener;", "GetCreate_Lcoil_request_ImageRequest_Handler:Coil.IEventListener/IFactoryInvoker, VelreVia.Shared.Bindings")]
		global::Coil.IEventListener Create (global::Coil.Request.ImageRequest request);

		// Metadata.xml XPath class reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']/class[@name='Companion']"
		[Register ("coil/EventListener$Factory$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for coil/EventListener$Factory$Companion, from this type's own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		
			/// <summary>
			/// Makes instance member lookups use the Factory Companion's table instead of the base
			/// class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		
			/// <summary>
			/// Threshold values for this type, used by the runtime base class when choosing how to
			/// dispatch calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Built without the interface flag, so the Java type is treated as a class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("coil/EventListener$Factory$Companion", typeof (global::Coil.IEventListener.IFactory.Companion));


			/// <summary>
			/// Internal handle-wrapping constructor, so instances only come from existing Java
			/// objects.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		/// <summary>
		/// Binds the existing Java class coil/EventListener$Factory$DefaultImpls without producing
		/// a Java callable wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("coil/EventListener$Factory$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for the Factory's DefaultImpls class. This type declares no wrapper
			/// methods, only peer plumbing.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		
			/// <summary>
			/// Routes instance member lookups to this type's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		
			/// <summary>
			/// ThresholdClass returns the class handle from _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// ThresholdType reports the managed type recorded in _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Peer members keyed by the Java name coil/EventListener$Factory$DefaultImpls.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("coil/EventListener$Factory$DefaultImpls", typeof (global::Coil.IEventListener.IFactory.DefaultImpls));


			/// <summary>
			/// Internal constructor that wraps an existing handle.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	/// <summary>
	/// Registered under the Factory interface's Java name, so this managed class can stand in for
	/// Java objects that implement coil/EventListener$Factory.
	/// </summary>
	[global::Android.Runtime.Register ("coil/EventListener$Factory", DoNotGenerateAcw=true)]
	internal class IFactoryInvoker : global::Java.Lang.Object, global::Coil.IEventListener.IFactory {
		/// <summary>
		/// The table records IFactoryInvoker as the managed type, which ThresholdType reports. Its
		/// JniPeerType is the interface class that Validate checks against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/EventListener$Factory", typeof (global::Coil.IEventListener.IFactoryInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface.
		/// Create looks up method IDs on it. It is set in the constructor and freed in Dispose, and
		/// each instance owns its own reference.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of coil/EventListener$Factory itself, shared by all instances and used by
		/// Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the invoker's static table as its member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the nested types, the threshold class here is the wrapped object's own runtime
		/// class, held per instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// After Dispose this returns IntPtr.Zero.
			get { return class_ref; }
		}

		/// <summary>
		/// ThresholdType stays the invoker's managed type whatever class the wrapped object has.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject with a typed version. It returns the managed IFactory
		/// peer for a handle, reusing an existing peer or creating one, and passes the ownership
		/// mode through unchanged.
		/// </summary>
		public static new global::Coil.IEventListener.IFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Delegates to the generic GetObject, which decides between reusing a registered peer
			// and building a new wrapper.
			return global::Java.Lang.Object.GetObject<global::Coil.IEventListener.IFactory> (handle, transfer);
		}
		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle of the wrong Java type
		/// throws before the base object takes ownership of it or registers it as a peer.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any object whose class implements coil/EventListener$Factory.
			// For any other object the exception message names the object's actual class and the
			// expected type coil.EventListener.Factory.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "coil.EventListener.Factory"));;
			// On success the same handle is passed through unchanged to the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases this instance's global class reference before the base class gives up the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with zeroing the field afterward, means a second Dispose
			// call doesn't delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base Dispose then handles the wrapped object's own reference according to the
			// ownership it recorded.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle goes through Validate first, and the base constructor takes it with the given
		/// ownership. The body then caches the object's class.
		/// </summary>
		public IFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the wrapped object's concrete class,
			// which is valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference keeps the class handle valid beyond this frame
			// and on other threads, which Create and ThresholdClass rely on.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists, so it is freed
			// right away.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the native create callback, shared by all instances. It stays null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate? cb_create_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the handler string in IFactory.Create's Register attribute. The
		/// runtime calls it when it binds the Java create method of a managed IFactory
		/// implementation to native code.
		/// </summary>
		static Delegate GetCreate_Lcoil_request_ImageRequest_Handler ()
		{
			// The delegate is built only on the first request and the same instance is returned
			// afterward.
			if (cb_create_Lcoil_request_ImageRequest_ == null)
				cb_create_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Lcoil_request_ImageRequest_);
			return cb_create_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// Entry point when Java calls create on an object backed by a managed IFactory. It
		/// receives raw JNI handles and must return a JNI handle.
		/// </summary>
		static IntPtr n_Create_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			// DoNotTransfer is used because the receiver handle belongs to the JNI caller. The
			// null-forgiving operator only silences the nullable warning and performs no check.
			global::Coil.IEventListener.IFactory __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener.IFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request may come out as null when Java passes a null reference, which is why the
			// variable is nullable.
			global::Coil.Request.ImageRequest? request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Create, then turns the returned listener into a new local JNI
			// reference that Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.Create (request));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for create. Zero means it hasn't been looked up yet.
		/// </summary>
		IntPtr id_create_Lcoil_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/class[@name='Factory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		public unsafe global::Coil.IEventListener Create (global::Coil.Request.ImageRequest request)
		{
			// The lookup runs on first use against class_ref, the object's runtime class. Later
			// calls on the same invoker reuse the ID.
			if (id_create_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_create_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcoil/request/ImageRequest;)Lcoil/EventListener;");
			// A one-element JValue array on the stack for the single request argument.
			JValue* __args = stackalloc JValue [1];
			// A null request is sent to Java as a null reference. Otherwise the request's JNI
			// handle is passed.
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// CallObjectMethod makes a virtual call on the wrapped object and returns a local
			// reference, which TransferLocalRef hands to GetObject to own and release. The
			// null-forgiving operator only silences the nullable warning and performs no check.
			return global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_create_Lcoil_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
