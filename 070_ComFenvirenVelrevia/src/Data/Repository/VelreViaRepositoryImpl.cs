/*
 * Binds the Java class VelreViaRepositoryImpl, which managed code sees as an IVelreViaRepository.
 * Apart from the runtime plumbing, its one member is a constructor. That constructor passes six
 * collaborators to the Java constructor: an API service, a StatsUrlBuilder, an EventConfigHolder
 * and three mappers. The order of the six handles in the argument array must match the order in
 * the JNI signature, because Java reads them by position.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Repository {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='VelreViaRepositoryImpl']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/repository/VelreViaRepositoryImpl", DoNotGenerateAcw=true)]
	public sealed class VelreViaRepositoryImpl : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Domain.Repository.IVelreViaRepository
	{
		/// <summary>
		/// Caches the JNI class and constructor lookups for VelreViaRepositoryImpl.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/repository/VelreViaRepositoryImpl", typeof (VelreViaRepositoryImpl));

		
		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in the same assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		 /// <summary>
		 /// Used by the runtime to wrap a Java instance that already exists, for example one
		 /// returned from another Java call.
		 /// </summary>
		 internal VelreViaRepositoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='VelreViaRepositoryImpl']/constructor[@name='VelreViaRepositoryImpl' and count(parameter)=6 and parameter[1][@type='com.fenviren.velrevia.data.retrofit.VelreViaRetrofitApiService'] and parameter[2][@type='com.fenviren.velrevia.data.repository.StatsUrlBuilder'] and parameter[3][@type='com.fenviren.velrevia.data.repository.EventConfigHolder'] and parameter[4][@type='com.fenviren.velrevia.data.mappers.PlayerConfigurationMapper'] and parameter[5][@type='com.fenviren.velrevia.data.mappers.PlayerPayloadMapper'] and parameter[6][@type='com.fenviren.velrevia.data.mappers.EventConfigMapper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/data/retrofit/VelreViaRetrofitApiService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/repository/EventConfigHolder;Lcom/fenviren/velrevia/data/mappers/PlayerConfigurationMapper;Lcom/fenviren/velrevia/data/mappers/PlayerPayloadMapper;Lcom/fenviren/velrevia/data/mappers/EventConfigMapper;)V", "")]
		public unsafe VelreViaRepositoryImpl (global::Com.Fenviren.Velrevia.Data.Retrofit.IVelreViaRetrofitApiService service, global::Com.Fenviren.Velrevia.Data.Repository.StatsUrlBuilder statsUrlBuilder, global::Com.Fenviren.Velrevia.Data.Repository.EventConfigHolder eventConfigHolder, global::Com.Fenviren.Velrevia.Data.Mappers.PlayerConfigurationMapper playerConfigurationMapper, global::Com.Fenviren.Velrevia.Data.Mappers.PlayerPayloadMapper playerPayloadMapper, global::Com.Fenviren.Velrevia.Data.Mappers.EventConfigMapper eventConfigMapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means a Java instance is bound, so no second one is created
			// and the arguments go unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Six JNI argument slots on the stack, one for each collaborator, in signature
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Each argument becomes its Java handle, or a null reference when it is null. The
				// service parameter is an interface, so an implementation that is not a
				// Java.Lang.Object makes this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue (service == null ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [1] = new JniArgumentValue (statsUrlBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) statsUrlBuilder).Handle);
				__args [2] = new JniArgumentValue (eventConfigHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfigHolder).Handle);
				__args [3] = new JniArgumentValue (playerConfigurationMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfigurationMapper).Handle);
				__args [4] = new JniArgumentValue (playerPayloadMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerPayloadMapper).Handle);
				__args [5] = new JniArgumentValue (eventConfigMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfigMapper).Handle);
				// Creates the Java instance with all six handles and hands its local reference to
				// SetHandle for ownership.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/data/retrofit/VelreViaRetrofitApiService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/repository/EventConfigHolder;Lcom/fenviren/velrevia/data/mappers/PlayerConfigurationMapper;Lcom/fenviren/velrevia/data/mappers/PlayerPayloadMapper;Lcom/fenviren/velrevia/data/mappers/EventConfigMapper;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. A change to the
				// signature string must be made in both creation calls.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/data/retrofit/VelreViaRetrofitApiService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/repository/EventConfigHolder;Lcom/fenviren/velrevia/data/mappers/PlayerConfigurationMapper;Lcom/fenviren/velrevia/data/mappers/PlayerPayloadMapper;Lcom/fenviren/velrevia/data/mappers/EventConfigMapper;)V", this, __args);
			} finally {
				// Keeps every argument wrapper alive until both creation calls have returned, so
				// none of the handles in the arguments is collected while Java still reads it.
				GC.KeepAlive (service);
				GC.KeepAlive (statsUrlBuilder);
				GC.KeepAlive (eventConfigHolder);
				GC.KeepAlive (playerConfigurationMapper);
				GC.KeepAlive (playerPayloadMapper);
				GC.KeepAlive (eventConfigMapper);
			}
		}
		
	}
}
