/*
 * Wraps a Java event-data object so managed code can create one, read its fourteen values and ask
 * Java for a changed instance. The constructor and Copy turn each managed argument into a JNI
 * value: strings become new Java strings, lists become java.util.List handles, the module
 * collection becomes a java.util.Set handle, and other objects pass their existing handles. All
 * fourteen go in one array in the order of the Java signature; afterwards the temporary local
 * references are freed and the managed arguments are kept alive until the call returns. Every
 * getter and componentN method calls one parameterless Java method through the shared static
 * _members table and wraps the returned reference as a managed string, collection or peer. The
 * only field is that static table, so no value is cached and each read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper
	/// class is emitted for it, so the Java class must already exist at run time. The class is
	/// sealed, so the runtime type passed to StartCreateInstance below is always EventData.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/EventData", DoNotGenerateAcw=true)]
	public sealed class EventData : Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, resolved through _members; internal, so other managed code
		/// in the assembly can reach the class reference without building its own lookup.
		/// </summary>
		internal static System.IntPtr class_ref { get { return Com.Fenviren.Velrevia.Domain.Entity.Event.EventData._members.JniPeerType.PeerReference.Handle; } }
		
		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-class calls resolve
		/// against the EventData Java class and not a generic one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// Reported to the runtime as the peer's own Java class. Because the type is sealed, it
		/// names the same class as class_ref.
		/// </summary>
		protected override nint ThresholdClass { get { return Com.Fenviren.Velrevia.Domain.Entity.Event.EventData._members.JniPeerType.PeerReference.Handle; } }
		
		/// <summary>
		/// The managed counterpart of ThresholdClass; both come from the same _members entry, so
		/// they stay in step.
		/// </summary>
		protected override global::System.Type ThresholdType { get { return Com.Fenviren.Velrevia.Domain.Entity.Event.EventData._members.ManagedPeerType; } }
		
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this peer takes over the given reference or only borrows it.
		/// </summary>
		internal EventData(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Maps this constructor to the Java constructor with the signature shown. That signature
		/// string, the one at StartCreateInstance and the one at FinishCreateInstance must stay
		/// identical, or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/fenviren/velrevia/domain/entity/event/EventType;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;Lcom/fenviren/velrevia/domain/entity/event/SportType;)V", "")]
		public unsafe EventData(Com.Fenviren.Velrevia.Domain.Entity.Event.EventType eventType, string eventName, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> markers, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> parentMarkers, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> markerTypes, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> filterableTypes, Com.Fenviren.Velrevia.Domain.Entity.Event.Stream mainStream, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> additionalStreams, Com.Fenviren.Velrevia.Domain.Entity.Event.Video video, global::System.Collections.Generic.ICollection<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> modules, Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder placeholder, string externalEventId, Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo timelineInfo, Com.Fenviren.Velrevia.Domain.Entity.Event.SportType sportType)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given a zero handle. A non-zero handle here means the peer is
			// already bound to a Java object, and creating a second one would leave two Java
			// instances for one managed peer.
			if (Handle != global::System.IntPtr.Zero)
				return;
		
			// NewString builds a new Java string holding the managed text. The local reference it
			// returns belongs to this constructor and is released in the finally block.
			IntPtr _EventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			// Each list is turned into a java.util.List local reference so it matches the List
			// slots of the signature. All five of these handles are freed in the finally block,
			// not by the callee.
			IntPtr _Markers = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (markers);
			IntPtr _ParentMarkers = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (parentMarkers);
			IntPtr _MarkerTypes = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (markerTypes);
			IntPtr _FilterableTypes = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (filterableTypes);
			IntPtr _AdditionalStreams = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream>.ToLocalJniHandle (additionalStreams);
			// modules is an ICollection, but the Java parameter is a java.util.Set, so JavaSet is
			// used here instead of JavaList.
			IntPtr _Modules = global::Android.Runtime.JavaSet<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.ToLocalJniHandle (modules);
			// Second string argument; like eventName, it gets its own local reference, which the
			// finally block deletes.
			IntPtr _ExternalEventId = global::Android.Runtime.JNIEnv.NewString (externalEventId);
			// The try begins after all conversions, so the finally block deletes every handle
			// created above, even when the Java constructor throws.
			try {
				// One slot per constructor parameter. Slot i must hold parameter i of the JNI
				// signature; for example, slot 6 is mainStream because Stream is the seventh type
				// listed.
				JniArgumentValue* __args =stackalloc JniArgumentValue [14];
				// Peer objects pass their own handle, or zero for null. These handles belong to
				// the peers, not to this method, so they are not deleted in the finally block.
				__args [0] = new JniArgumentValue ((eventType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				__args [1] = new JniArgumentValue (_EventName);
				__args [2] = new JniArgumentValue (_Markers);
				__args [3] = new JniArgumentValue (_ParentMarkers);
				__args [4] = new JniArgumentValue (_MarkerTypes);
				__args [5] = new JniArgumentValue (_FilterableTypes);
				__args [6] = new JniArgumentValue ((mainStream == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mainStream).Handle);
				__args [7] = new JniArgumentValue (_AdditionalStreams);
				__args [8] = new JniArgumentValue ((video == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				__args [9] = new JniArgumentValue (_Modules);
				__args [10] = new JniArgumentValue ((placeholder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
				__args [11] = new JniArgumentValue (_ExternalEventId);
				__args [12] = new JniArgumentValue ((timelineInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) timelineInfo).Handle);
				__args [13] = new JniArgumentValue ((sportType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				// Allocates the Java object for the runtime type of this instance. The constructor
				// body has not run yet; that happens in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/event/EventType;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;Lcom/fenviren/velrevia/domain/entity/event/SportType;)V", this.GetType (), __args);
				// The peer takes ownership of the returned local reference. It must be bound
				// before FinishCreateInstance so the call below has a target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the fourteen arguments on the object just bound
				// to this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/event/EventType;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;Lcom/fenviren/velrevia/domain/entity/event/SportType;)V", this, __args);
				
			} finally {
				// Local references are a limited per-thread resource; deleting these eight keeps
				// repeated construction from filling the table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_EventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_Markers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_ParentMarkers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_MarkerTypes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_FilterableTypes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_AdditionalStreams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_Modules);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (_ExternalEventId);
				
				// The JNI call used raw handles taken from these managed objects. KeepAlive stops
				// the garbage collector from finalizing any of them, and releasing its Java
				// object, before the call has returned. The two strings are absent because Java
				// received fresh string copies made by NewString.
				GC.KeepAlive (eventType);
				GC.KeepAlive (markers);
				GC.KeepAlive (parentMarkers);
				GC.KeepAlive (markerTypes);
				GC.KeepAlive (filterableTypes);
				GC.KeepAlive (mainStream);
				GC.KeepAlive (additionalStreams);
				GC.KeepAlive (video);
				GC.KeepAlive (modules);
				GC.KeepAlive (placeholder);
				GC.KeepAlive (timelineInfo);
				GC.KeepAlive (sportType);
			}
		}
		
		/// <summary>
		/// Shared lookup table for the Java class and its method IDs. Each member below passes a
		/// name-plus-signature key into it, and the same table backs class_ref, ThresholdClass and
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/EventData", typeof (Com.Fenviren.Velrevia.Domain.Entity.Event.EventData));
		
		
		/// <summary>
		/// Reads the list of extra streams from Java on every access. The returned list is a new
		/// managed wrapper, not a field of this object.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> AdditionalStreams {
			[global::Android.Runtime.RegisterAttribute ("getAdditionalStreams", "()Ljava/util/List;", "")]
			get {
				// Key is the Java method name, a dot, then its JNI signature. It must match the
				// Java method exactly, or the lookup fails when the property is first read.
				const string __id = "getAdditionalStreams.()Ljava/util/List;";
				
					// Nonvirtual call of the EventData method itself. null is passed because the
					// getter takes no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, so this
					// getter does not delete it.
					return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the event name from Java on each access.
		/// </summary>
		public unsafe string EventName {
			[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventName.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed string; with TransferLocalRef the
					// local reference is released as part of the conversion.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the event type from Java and returns the managed peer for the returned handle.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType EventType {
			[global::Android.Runtime.RegisterAttribute ("getEventType", "()Lcom/fenviren/velrevia/domain/entity/event/EventType;", "")]
			get {
				const string __id = "getEventType.()Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the external event id string from Java, by the same steps as EventName.
		/// </summary>
		public unsafe string ExternalEventId {
			[global::Android.Runtime.RegisterAttribute ("getExternalEventId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getExternalEventId.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the filterable marker types. The value has the same element type as MarkerTypes
		/// but comes from a separate Java getter.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> FilterableTypes {
			[global::Android.Runtime.RegisterAttribute ("getFilterableTypes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFilterableTypes.()Ljava/util/List;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the main stream as a peer object. Extra streams come from AdditionalStreams
		/// instead.
		/// </summary>
		public unsafe Com.Fenviren.Velrevia.Domain.Entity.Event.Stream MainStream {
			[global::Android.Runtime.RegisterAttribute ("getMainStream", "()Lcom/fenviren/velrevia/domain/entity/event/Stream;", "")]
			get {
				const string __id = "getMainStream.()Lcom/fenviren/velrevia/domain/entity/event/Stream;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the list of marker types from Java and wraps it as an IList.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> MarkerTypes {
			[global::Android.Runtime.RegisterAttribute ("getMarkerTypes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkerTypes.()Ljava/util/List;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the markers list. Its element type is the same as ParentMarkers, but it comes from
		/// a separate Java getter.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> Markers {
			[global::Android.Runtime.RegisterAttribute ("getMarkers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkers.()Ljava/util/List;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// The Java getter returns a java.util.Set, wrapped here as an ICollection to match the
		/// constructor's modules parameter.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> Modules {
			[global::Android.Runtime.RegisterAttribute ("getModules", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getModules.()Ljava/util/Set;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the parent markers list from Java.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> ParentMarkers {
			[global::Android.Runtime.RegisterAttribute ("getParentMarkers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getParentMarkers.()Ljava/util/List;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the player placeholder peer from Java.
		/// </summary>
		public unsafe Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder Placeholder {
			[global::Android.Runtime.RegisterAttribute ("getPlaceholder", "()Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;", "")]
			get {
				const string __id = "getPlaceholder.()Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the sport type peer from Java.
		/// </summary>
		public unsafe Com.Fenviren.Velrevia.Domain.Entity.Event.SportType SportType {
			[global::Android.Runtime.RegisterAttribute ("getSportType", "()Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
			get {
				const string __id = "getSportType.()Lcom/fenviren/velrevia/domain/entity/event/SportType;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the timeline info peer from Java.
		/// </summary>
		public unsafe Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo TimelineInfo {
			[global::Android.Runtime.RegisterAttribute ("getTimelineInfo", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;", "")]
			get {
				const string __id = "getTimelineInfo.()Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Reads the video peer from Java.
		/// </summary>
		public unsafe Com.Fenviren.Velrevia.Domain.Entity.Event.Video Video {
			[global::Android.Runtime.RegisterAttribute ("getVideo", "()Lcom/fenviren/velrevia/domain/entity/event/Video;", "")]
			get {
				const string __id = "getVideo.()Lcom/fenviren/velrevia/domain/entity/event/Video;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// componentN methods follow constructor parameter order: component1 has the same type as
		/// parameter one, eventType. Each calls its own Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component1", "()Lcom/fenviren/velrevia/domain/entity/event/EventType;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType Component1 ()
		{
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/event/EventType;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Tenth position in constructor order, matching the Set-typed modules parameter, so it is
		/// wrapped with JavaSet.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component10", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> Component10 ()
		{
			const string __id = "component10.()Ljava/util/Set;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Eleventh position, typed like the placeholder parameter.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component11", "()Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder Component11 ()
		{
			const string __id = "component11.()Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Twelfth position, a string typed like externalEventId; GetString converts it and
		/// releases the local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component12", "()Ljava/lang/String;", "")]
		public unsafe string Component12 ()
		{
			const string __id = "component12.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Thirteenth position, typed like timelineInfo.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component13", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo Component13 ()
		{
			const string __id = "component13.()Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Fourteenth and last position, typed like sportType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component14", "()Lcom/fenviren/velrevia/domain/entity/event/SportType;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.SportType Component14 ()
		{
			const string __id = "component14.()Lcom/fenviren/velrevia/domain/entity/event/SportType;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Second position, a string typed like eventName.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Third position, a Marker list typed like markers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Fourth position, also a Marker list, typed like parentMarkers. Only the number in the
		/// Java method name separates it from component3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Fifth position, a MarkerType list typed like markerTypes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Sixth position, a MarkerType list typed like filterableTypes. Only the method number
		/// separates it from component5.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> Component6 ()
		{
			const string __id = "component6.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Seventh position, a single Stream typed like mainStream.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component7", "()Lcom/fenviren/velrevia/domain/entity/event/Stream;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream Component7 ()
		{
			const string __id = "component7.()Lcom/fenviren/velrevia/domain/entity/event/Stream;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Eighth position, a Stream list typed like additionalStreams.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component8", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> Component8 ()
		{
			const string __id = "component8.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Ninth position, typed like video.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component9", "()Lcom/fenviren/velrevia/domain/entity/event/Video;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video Component9 ()
		{
			const string __id = "component9.()Lcom/fenviren/velrevia/domain/entity/event/Video;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Asks the Java object for an EventData built from fourteen arguments, in the same order
		/// as the constructor. Unlike the constructor, it calls an instance method on this object
		/// and wraps whatever object Java returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/fenviren/velrevia/domain/entity/event/EventType;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;Lcom/fenviren/velrevia/domain/entity/event/SportType;)Lcom/fenviren/velrevia/domain/entity/event/EventData;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData Copy (Com.Fenviren.Velrevia.Domain.Entity.Event.EventType eventType, string eventName, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> markers, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> parentMarkers, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> markerTypes, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> filterableTypes, Com.Fenviren.Velrevia.Domain.Entity.Event.Stream mainStream, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> additionalStreams, Com.Fenviren.Velrevia.Domain.Entity.Event.Video video, global::System.Collections.Generic.ICollection<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> modules, Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder placeholder, string externalEventId, Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineInfo timelineInfo, Com.Fenviren.Velrevia.Domain.Entity.Event.SportType sportType)
		{
			const string __id = "copy.(Lcom/fenviren/velrevia/domain/entity/event/EventType;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/TimelineInfo;Lcom/fenviren/velrevia/domain/entity/event/SportType;)Lcom/fenviren/velrevia/domain/entity/event/EventData;";
			// Arguments are converted exactly as in the constructor. The eight handles created
			// here are owned by this method and deleted in the finally block.
			IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			IntPtr native_markers = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (markers);
			IntPtr native_parentMarkers = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (parentMarkers);
			IntPtr native_markerTypes = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (markerTypes);
			IntPtr native_filterableTypes = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (filterableTypes);
			IntPtr native_additionalStreams = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Stream>.ToLocalJniHandle (additionalStreams);
			IntPtr native_modules = global::Android.Runtime.JavaSet<Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.ToLocalJniHandle (modules);
			IntPtr native_externalEventId = global::Android.Runtime.JNIEnv.NewString (externalEventId);
			try {
				// The slot order must follow the copy signature; it is the same order the
				// constructor uses.
				JniArgumentValue* __args =stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue ((eventType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				__args [1] = new JniArgumentValue (native_eventName);
				__args [2] = new JniArgumentValue (native_markers);
				__args [3] = new JniArgumentValue (native_parentMarkers);
				__args [4] = new JniArgumentValue (native_markerTypes);
				__args [5] = new JniArgumentValue (native_filterableTypes);
				__args [6] = new JniArgumentValue ((mainStream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mainStream).Handle);
				__args [7] = new JniArgumentValue (native_additionalStreams);
				__args [8] = new JniArgumentValue ((video == null) ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				__args [9] = new JniArgumentValue (native_modules);
				__args [10] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
				__args [11] = new JniArgumentValue (native_externalEventId);
				__args [12] = new JniArgumentValue ((timelineInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timelineInfo).Handle);
				__args [13] = new JniArgumentValue ((sportType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sportType).Handle);
				// Unlike the getters, this call passes the filled argument array to the Java
				// method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned handle as an EventData peer, which takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.Event.EventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string and collection handles, whether or not copy threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parentMarkers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markerTypes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filterableTypes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalStreams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modules);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalEventId);
				
				// Keeps each peer argument alive until copy has returned, because only its raw
				// handle was passed to Java.
				GC.KeepAlive (eventType);
				GC.KeepAlive (markers);
				GC.KeepAlive (parentMarkers);
				GC.KeepAlive (markerTypes);
				GC.KeepAlive (filterableTypes);
				GC.KeepAlive (mainStream);
				GC.KeepAlive (additionalStreams);
				GC.KeepAlive (video);
				GC.KeepAlive (modules);
				GC.KeepAlive (placeholder);
				GC.KeepAlive (timelineInfo);
				GC.KeepAlive (sportType);
			}
		}
	}
}
