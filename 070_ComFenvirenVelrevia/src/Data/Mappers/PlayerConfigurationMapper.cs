/*
 * Exposes a Java mapper that builds a PlayerConfiguration from a PlayerConfigurationVelreVia model
 * and a PlayerPayload entity. PlayerPayload is the type PlayerPayloadMapper.Map returns, so its
 * result can be passed straight in. The constructor takes one instance each of six other mapper
 * peers in this namespace (challenger, video, marker, stream, marker type and placeholder) and
 * hands their Java handles to the Java constructor. This mapper has no parameterless constructor,
 * so those six are created before it. Map itself passes only its own two objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/PlayerConfigurationMapper", DoNotGenerateAcw=true)]
	public sealed class PlayerConfigurationMapper : global::Java.Lang.Object {


		/// <summary>
		/// Class lookup for the Java peer. Both the six-argument constructor and map are found
		/// through it by descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/PlayerConfigurationMapper", typeof (PlayerConfigurationMapper));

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

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists, for example one returned across
		/// JNI, without calling the six-argument constructor.
		/// </summary>
		internal PlayerConfigurationMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/data/mappers/ChallengerMapper;Lcom/fenviren/velrevia/data/mappers/VideoMapper;Lcom/fenviren/velrevia/data/mappers/MarkerMapper;Lcom/fenviren/velrevia/data/mappers/StreamMapper;Lcom/fenviren/velrevia/data/mappers/MarkerTypeMapper;Lcom/fenviren/velrevia/data/mappers/PlaceholderMapper;)V", "")]
		public unsafe PlayerConfigurationMapper (global::Com.Fenviren.Velrevia.Data.Mappers.ChallengerMapper challengerMapper, global::Com.Fenviren.Velrevia.Data.Mappers.VideoMapper videoMapper, global::Com.Fenviren.Velrevia.Data.Mappers.MarkerMapper markerMapper, global::Com.Fenviren.Velrevia.Data.Mappers.StreamMapper streamMapper, global::Com.Fenviren.Velrevia.Data.Mappers.MarkerTypeMapper markerTypeMapper, global::Com.Fenviren.Velrevia.Data.Mappers.PlaceholderMapper placeholderMapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is binding this peer to an object Java already
			// constructed. In that case the six mappers are not passed again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots 0 to 5 follow the descriptor order exactly: ChallengerMapper, VideoMapper,
				// MarkerMapper, StreamMapper, MarkerTypeMapper, PlaceholderMapper. A null mapper
				// is sent as a Java null and is not rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((challengerMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challengerMapper).Handle);
				__args [1] = new JniArgumentValue ((videoMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoMapper).Handle);
				__args [2] = new JniArgumentValue ((markerMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerMapper).Handle);
				__args [3] = new JniArgumentValue ((streamMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamMapper).Handle);
				__args [4] = new JniArgumentValue ((markerTypeMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerTypeMapper).Handle);
				__args [5] = new JniArgumentValue ((placeholderMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholderMapper).Handle);
				// The same argument array goes to StartCreateInstance and FinishCreateInstance.
				// The descriptor string, which selects the constructor, is identical in both
				// calls.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/data/mappers/ChallengerMapper;Lcom/fenviren/velrevia/data/mappers/VideoMapper;Lcom/fenviren/velrevia/data/mappers/MarkerMapper;Lcom/fenviren/velrevia/data/mappers/StreamMapper;Lcom/fenviren/velrevia/data/mappers/MarkerTypeMapper;Lcom/fenviren/velrevia/data/mappers/PlaceholderMapper;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/data/mappers/ChallengerMapper;Lcom/fenviren/velrevia/data/mappers/VideoMapper;Lcom/fenviren/velrevia/data/mappers/MarkerMapper;Lcom/fenviren/velrevia/data/mappers/StreamMapper;Lcom/fenviren/velrevia/data/mappers/MarkerTypeMapper;Lcom/fenviren/velrevia/data/mappers/PlaceholderMapper;)V", this, __args);
			} finally {
				// All six mapper peers stay reachable until the Java constructor has run, so their
				// handles remain valid for the whole call.
				GC.KeepAlive (challengerMapper);
				GC.KeepAlive (videoMapper);
				GC.KeepAlive (markerMapper);
				GC.KeepAlive (streamMapper);
				GC.KeepAlive (markerTypeMapper);
				GC.KeepAlive (placeholderMapper);
			}
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/PlayerConfigurationVelreVia;Lcom/fenviren/velrevia/domain/entity/PlayerPayload;)Lcom/fenviren/velrevia/domain/entity/event/PlayerConfiguration;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerConfiguration Map (global::Com.Fenviren.Velrevia.Data.Models.PlayerConfigurationVelreVia configuration, global::Com.Fenviren.Velrevia.Domain.Entity.PlayerPayload playerPayload)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new JniArgumentValue ((playerPayload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerPayload).Handle);
				// Both arguments travel as existing handles with no temporary references. Unlike
				// the mappers that take a URL, nothing needs deleting afterwards.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/PlayerConfigurationVelreVia;Lcom/fenviren/velrevia/domain/entity/PlayerPayload;)Lcom/fenviren/velrevia/domain/entity/event/PlayerConfiguration;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (configuration);
				GC.KeepAlive (playerPayload);
			}
		}
		
	}
}
