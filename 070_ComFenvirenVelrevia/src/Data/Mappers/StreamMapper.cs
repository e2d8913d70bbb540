/*
 * Gives C# access to a Java mapper that makes a Stream entity from a StreamVelreVia model and a
 * stream base URL. Map converts the URL to a temporary Java string and passes it, with the model's
 * handle, to the Java map method. It wraps the returned object and deletes the string in every
 * case.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/StreamMapper", DoNotGenerateAcw=true)]
	public sealed class StreamMapper : global::Java.Lang.Object {


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/StreamMapper", typeof (StreamMapper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this class's Java
		/// reference and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base whether to take over
		/// the given reference.
		/// </summary>
		internal StreamMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StreamMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/StreamVelreVia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/Stream;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream Map (global::Com.Fenviren.Velrevia.Data.Models.StreamVelreVia stream, string streamBaseUrl)
		{
			// Created before the try, so the finally block deletes only a reference that was
			// actually made. A null streamBaseUrl gives IntPtr.Zero.
			IntPtr native_streamBaseUrl = JNIEnv.NewString (streamBaseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((stream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stream).Handle);
				__args [1] = new JniArgumentValue (native_streamBaseUrl);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/StreamVelreVia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/Stream;", this, __args);
				// A null result from Java comes back as a null Stream.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_streamBaseUrl);
				GC.KeepAlive (stream);
			}
		}
		
	}
}
