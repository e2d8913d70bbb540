/*
 * Exposes a Java members-injector class for VelreViaPlayerFragmentViewModel to managed code, and
 * forwards every call through JNI using the shared _members lookup table. A Java instance comes
 * from either the 18-provider constructor or the static Create factory. InjectMembers then hands a
 * view model to that instance's injectMembers. Each static Inject method instead passes one view
 * model and one dependency to a Java static method of the matching name, so a single dependency
 * can be set without an injector instance. Every call packs its arguments as JNI handles into a
 * stack buffer, sends null as a zero handle, and keeps the managed arguments alive until the Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI
{
    /// <summary>
    /// Register binds this managed type to the named Java class. DoNotGenerateAcw = true means no
    /// Java wrapper class is produced for it, so every member below must reach an existing Java
    /// class of exactly that name. The class is sealed, so the runtime type of any instance is
    /// always this type.
    /// </summary>
    [Register("com/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel_MembersInjector", DoNotGenerateAcw = true)]
    public sealed class VelreViaPlayerFragmentViewModel_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector
    {
        /// <summary>
        /// Per-class cache of the JNI class and method lookups, shared by every member below. Each
        /// call passes a key made of the Java method name, a dot and the JNI descriptor. Lookup is
        /// by name and signature, so a key that does not match a Java method fails only when that
        /// method is first invoked.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel_MembersInjector", typeof(VelreViaPlayerFragmentViewModel_MembersInjector));

        /// <summary>
        /// Interface entry point taking a plain Java object; the cast throws InvalidCastException
        /// when the argument is not a VelreViaPlayerFragmentViewModel, and a null argument passes
        /// through as null.
        /// </summary>
        public void InjectMembers(Java.Lang.Object p0)
        {
            // Delegates to the typed overload, which makes the actual JNI call.
            InjectMembers((VelreViaPlayerFragmentViewModel)p0);
        }

        /// <summary>
        /// Raw JNI class handle read from the cached peer type. It is the same handle that
        /// ThresholdClass returns, and being internal it is visible only inside this assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the same lookup table that this class's own calls use,
        /// so base-class members resolve against this Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class handle to the base class, read from the same cached
        /// peer type as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type stored in _members, which is this class, because _members was
        /// built with typeof of this class.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating a new one. The transfer
        /// value tells this peer whether to take over the passed reference or leave it with the
        /// caller.
        /// </summary>
        internal VelreViaPlayerFragmentViewModel_MembersInjector(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls injectMembers on the wrapped Java object through interface dispatch, so the Java
        /// object's own implementation runs. The view model is passed by handle and nothing is
        /// returned.
        /// </summary>
        [Register("injectMembers", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;)V", "")]
        public unsafe void InjectMembers(VelreViaPlayerFragmentViewModel instance)
        {
            // The try/finally guarantees the keep-alive below runs even if the Java call throws.
            try
            {
                // One-slot argument buffer on the stack; it exists only for this call and must not
                // be kept after the invocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null view model is sent as a zero handle, which Java receives as null;
                // otherwise the handle of its managed peer is passed.
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // The key repeats the descriptor from the Register attribute above, so both must
                // change together if the Java signature changes.
                _members.InstanceMethods.InvokeAbstractVoidMethod("injectMembers.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;)V", this, __args);
            }
            finally
            {
                // Keeps the managed view model reachable until the call has returned, so
                // collection cannot release its handle while Java is still using it.
                global::System.GC.KeepAlive(instance);
            }
        }

        /// <summary>
        /// Creates a new Java injector that holds 18 providers. All parameters share one Java type,
        /// so the descriptor cannot catch a swapped pair: position is the only link between each
        /// provider and its Java parameter. Each provider must be a Java.Lang.Object at runtime, or
        /// the casts below throw InvalidCastException before any Java call. Null providers are
        /// passed as Java null.
        /// </summary>
        [Register(".ctor", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", "")]
        public unsafe VelreViaPlayerFragmentViewModel_MembersInjector(
            global::JavaX.Inject.IProvider getEventDataInteractorProvider,
            global::JavaX.Inject.IProvider getBottomMenuItemsInteractorProvider,
            global::JavaX.Inject.IProvider getTutorialScreensForEventInteractorProvider,
            global::JavaX.Inject.IProvider videoToSourceMapperProvider,
            global::JavaX.Inject.IProvider streamToSourceMapperProvider,
            global::JavaX.Inject.IProvider additionalCameraViewStateMapperProvider,
            global::JavaX.Inject.IProvider pageSectionMapperProvider,
            global::JavaX.Inject.IProvider markerFilterProvider,
            global::JavaX.Inject.IProvider cameraViewStateMapperProvider,
            global::JavaX.Inject.IProvider markerTypeSelectionItemMapperProvider,
            global::JavaX.Inject.IProvider challengerSelectionItemMapperProvider,
            global::JavaX.Inject.IProvider markerSelectionItemMapperProvider,
            global::JavaX.Inject.IProvider bottomMenuViewStateMapperProvider,
            global::JavaX.Inject.IProvider tutorialPageInfoMapperProvider,
            global::JavaX.Inject.IProvider networkUtilProvider,
            global::JavaX.Inject.IProvider tutorialManagerProvider,
            global::JavaX.Inject.IProvider statsRepositoryProvider,
            global::JavaX.Inject.IProvider analyticsProvider)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this peer, the constructor returns early
            // instead of creating a second Java instance for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Constructor descriptor with eighteen Provider parameters and a void return. It
                // is used both to start and to finish the creation.
                const string __id = "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V";
                // Eighteen slots, index 0 through 17, one for each parameter in the descriptor's
                // order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[18];
                // Each slot turns one provider into a JNI handle. For example, slot 0 carries
                // getEventDataInteractorProvider and slot 17 carries analyticsProvider, matching
                // the parameter list position by position.
                __args[0] = new JniArgumentValue(((getEventDataInteractorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getEventDataInteractorProvider).Handle));
                __args[1] = new JniArgumentValue(((getBottomMenuItemsInteractorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getBottomMenuItemsInteractorProvider).Handle));
                __args[2] = new JniArgumentValue(((getTutorialScreensForEventInteractorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getTutorialScreensForEventInteractorProvider).Handle));
                __args[3] = new JniArgumentValue(((videoToSourceMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoToSourceMapperProvider).Handle));
                __args[4] = new JniArgumentValue(((streamToSourceMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)streamToSourceMapperProvider).Handle));
                __args[5] = new JniArgumentValue(((additionalCameraViewStateMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)additionalCameraViewStateMapperProvider).Handle));
                __args[6] = new JniArgumentValue(((pageSectionMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pageSectionMapperProvider).Handle));
                __args[7] = new JniArgumentValue(((markerFilterProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerFilterProvider).Handle));
                __args[8] = new JniArgumentValue(((cameraViewStateMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraViewStateMapperProvider).Handle));
                __args[9] = new JniArgumentValue(((markerTypeSelectionItemMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerTypeSelectionItemMapperProvider).Handle));
                __args[10] = new JniArgumentValue(((challengerSelectionItemMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)challengerSelectionItemMapperProvider).Handle));
                __args[11] = new JniArgumentValue(((markerSelectionItemMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerSelectionItemMapperProvider).Handle));
                __args[12] = new JniArgumentValue(((bottomMenuViewStateMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bottomMenuViewStateMapperProvider).Handle));
                __args[13] = new JniArgumentValue(((tutorialPageInfoMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)tutorialPageInfoMapperProvider).Handle));
                __args[14] = new JniArgumentValue(((networkUtilProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)networkUtilProvider).Handle));
                __args[15] = new JniArgumentValue(((tutorialManagerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)tutorialManagerProvider).Handle));
                __args[16] = new JniArgumentValue(((statsRepositoryProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)statsRepositoryProvider).Handle));
                __args[17] = new JniArgumentValue(((analyticsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)analyticsProvider).Handle));
                // Starts creating the Java object for this peer's runtime type, which is always
                // this class because the class is sealed.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                // Binds the new Java object to this peer and hands it the local reference, so from
                // here on this peer owns it. This has to happen before FinishCreateInstance, which
                // receives this peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);

                // Completes construction with the same descriptor and argument buffer; both
                // creation calls must see identical arguments.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps every provider wrapper reachable until both creation calls are done,
                // whether they succeed or throw, so no handle in the buffer goes stale mid-call.
                global::System.GC.KeepAlive(getEventDataInteractorProvider);
                global::System.GC.KeepAlive(getBottomMenuItemsInteractorProvider);
                global::System.GC.KeepAlive(getTutorialScreensForEventInteractorProvider);
                global::System.GC.KeepAlive(videoToSourceMapperProvider);
                global::System.GC.KeepAlive(streamToSourceMapperProvider);
                global::System.GC.KeepAlive(additionalCameraViewStateMapperProvider);
                global::System.GC.KeepAlive(pageSectionMapperProvider);
                global::System.GC.KeepAlive(markerFilterProvider);
                global::System.GC.KeepAlive(cameraViewStateMapperProvider);
                global::System.GC.KeepAlive(markerTypeSelectionItemMapperProvider);
                global::System.GC.KeepAlive(challengerSelectionItemMapperProvider);
                global::System.GC.KeepAlive(markerSelectionItemMapperProvider);
                global::System.GC.KeepAlive(bottomMenuViewStateMapperProvider);
                global::System.GC.KeepAlive(tutorialPageInfoMapperProvider);
                global::System.GC.KeepAlive(networkUtilProvider);
                global::System.GC.KeepAlive(tutorialManagerProvider);
                global::System.GC.KeepAlive(statsRepositoryProvider);
                global::System.GC.KeepAlive(analyticsProvider);
            }
        }

        /// <summary>
        /// Calls the Java static factory create with the same 18 providers, in the same order as
        /// the constructor, and returns the result as a managed IMembersInjector. The result is
        /// whatever object the Java factory returns, wrapped by the runtime, and need not have been
        /// built through the managed constructor above. The same cast and null rules apply to each
        /// provider.
        /// </summary>
        [Register("create", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
        public static unsafe global::Dagger.IMembersInjector Create(global::JavaX.Inject.IProvider getEventDataInteractorProvider, global::JavaX.Inject.IProvider getBottomMenuItemsInteractorProvider, global::JavaX.Inject.IProvider getTutorialScreensForEventInteractorProvider, global::JavaX.Inject.IProvider videoToSourceMapperProvider, global::JavaX.Inject.IProvider streamToSourceMapperProvider, global::JavaX.Inject.IProvider additionalCameraViewStateMapperProvider, global::JavaX.Inject.IProvider pageSectionMapperProvider, global::JavaX.Inject.IProvider markerFilterProvider, global::JavaX.Inject.IProvider cameraViewStateMapperProvider, global::JavaX.Inject.IProvider markerTypeSelectionItemMapperProvider, global::JavaX.Inject.IProvider challengerSelectionItemMapperProvider, global::JavaX.Inject.IProvider markerSelectionItemMapperProvider, global::JavaX.Inject.IProvider bottomMenuViewStateMapperProvider, global::JavaX.Inject.IProvider tutorialPageInfoMapperProvider, global::JavaX.Inject.IProvider networkUtilProvider, global::JavaX.Inject.IProvider tutorialManagerProvider, global::JavaX.Inject.IProvider statsRepositoryProvider, global::JavaX.Inject.IProvider analyticsProvider)
        {
            try
            {
                // Same slot order as the constructor. A provider placed at another index would
                // reach a different Java parameter with no type error, because all eighteen share
                // one Java type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[18];
                __args[0] = new JniArgumentValue(((getEventDataInteractorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getEventDataInteractorProvider).Handle));
                __args[1] = new JniArgumentValue(((getBottomMenuItemsInteractorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getBottomMenuItemsInteractorProvider).Handle));
                __args[2] = new JniArgumentValue(((getTutorialScreensForEventInteractorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getTutorialScreensForEventInteractorProvider).Handle));
                __args[3] = new JniArgumentValue(((videoToSourceMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoToSourceMapperProvider).Handle));
                __args[4] = new JniArgumentValue(((streamToSourceMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)streamToSourceMapperProvider).Handle));
                __args[5] = new JniArgumentValue(((additionalCameraViewStateMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)additionalCameraViewStateMapperProvider).Handle));
                __args[6] = new JniArgumentValue(((pageSectionMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pageSectionMapperProvider).Handle));
                __args[7] = new JniArgumentValue(((markerFilterProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerFilterProvider).Handle));
                __args[8] = new JniArgumentValue(((cameraViewStateMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraViewStateMapperProvider).Handle));
                __args[9] = new JniArgumentValue(((markerTypeSelectionItemMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerTypeSelectionItemMapperProvider).Handle));
                __args[10] = new JniArgumentValue(((challengerSelectionItemMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)challengerSelectionItemMapperProvider).Handle));
                __args[11] = new JniArgumentValue(((markerSelectionItemMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerSelectionItemMapperProvider).Handle));
                __args[12] = new JniArgumentValue(((bottomMenuViewStateMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bottomMenuViewStateMapperProvider).Handle));
                __args[13] = new JniArgumentValue(((tutorialPageInfoMapperProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)tutorialPageInfoMapperProvider).Handle));
                __args[14] = new JniArgumentValue(((networkUtilProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)networkUtilProvider).Handle));
                __args[15] = new JniArgumentValue(((tutorialManagerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)tutorialManagerProvider).Handle));
                __args[16] = new JniArgumentValue(((statsRepositoryProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)statsRepositoryProvider).Handle));
                __args[17] = new JniArgumentValue(((analyticsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)analyticsProvider).Handle));
                // Static call, so no injector instance is needed; the result arrives as a raw JNI
                // reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;", __args);
                // Wraps the returned reference in a managed peer typed as IMembersInjector.
                // TransferLocalRef lets the wrapper take over the local reference so it is not
                // left dangling.
                return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the providers reachable until the static call has returned.
                global::System.GC.KeepAlive(getEventDataInteractorProvider);
                global::System.GC.KeepAlive(getBottomMenuItemsInteractorProvider);
                global::System.GC.KeepAlive(getTutorialScreensForEventInteractorProvider);
                global::System.GC.KeepAlive(videoToSourceMapperProvider);
                global::System.GC.KeepAlive(streamToSourceMapperProvider);
                global::System.GC.KeepAlive(additionalCameraViewStateMapperProvider);
                global::System.GC.KeepAlive(pageSectionMapperProvider);
                global::System.GC.KeepAlive(markerFilterProvider);
                global::System.GC.KeepAlive(cameraViewStateMapperProvider);
                global::System.GC.KeepAlive(markerTypeSelectionItemMapperProvider);
                global::System.GC.KeepAlive(challengerSelectionItemMapperProvider);
                global::System.GC.KeepAlive(markerSelectionItemMapperProvider);
                global::System.GC.KeepAlive(bottomMenuViewStateMapperProvider);
                global::System.GC.KeepAlive(tutorialPageInfoMapperProvider);
                global::System.GC.KeepAlive(networkUtilProvider);
                global::System.GC.KeepAlive(tutorialManagerProvider);
                global::System.GC.KeepAlive(statsRepositoryProvider);
                global::System.GC.KeepAlive(analyticsProvider);
            }
        }

        /// <summary>
        /// Passes a view model and an AdditionalCameraViewStateMapper, by position, to the Java
        /// static method injectAdditionalCameraViewStateMapper. No injector instance is needed, so
        /// this one dependency can be set on its own. A null in either argument is sent as Java
        /// null.
        /// </summary>
        [Register("injectAdditionalCameraViewStateMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/AdditionalCameraViewStateMapper;)V", "")]
        public static unsafe void InjectAdditionalCameraViewStateMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.AdditionalCameraViewStateMapper additionalCameraViewStateMapper)
        {
            try
            {
                // Two slots: index 0 holds the view model and index 1 the dependency, in the order
                // the descriptor lists them.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((additionalCameraViewStateMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)additionalCameraViewStateMapper).Handle));
                // Static void call. An exception raised here propagates to the caller after the
                // finally block has run.
                _members.StaticMethods.InvokeVoidMethod("injectAdditionalCameraViewStateMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/AdditionalCameraViewStateMapper;)V", __args);
            }
            finally
            {
                // Both arguments stay reachable until the JNI call has returned.
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(additionalCameraViewStateMapper);
            }
        }

        /// <summary>
        /// Passes a view model and its analytics dependency to the Java static method
        /// injectAnalytics. The parameter is a managed interface, so the object must also derive
        /// from Java.Lang.Object, or the cast below throws InvalidCastException before Java is
        /// reached. The descriptor names the Java type VelreViaAnalytics; the managed interface
        /// name does not appear in it.
        /// </summary>
        [Register("injectAnalytics", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V", "")]
        public static unsafe void InjectAnalytics(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics analytics)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // The interface is cast to Java.Lang.Object only to read its handle; a null
                // analytics argument skips the cast and is sent as zero.
                __args[1] = new JniArgumentValue(((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object)analytics).Handle));
                _members.StaticMethods.InvokeVoidMethod("injectAnalytics.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V", __args);
            }
            finally
            {
                // The view model and the analytics object both stay reachable for the whole JNI
                // call.
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(analytics);
            }
        }

        /// <summary>
        /// Passes a view model and a BottomMenuViewStateMapper to the Java static method
        /// injectBottomMenuViewStateMapper. This mapper's managed namespace differs from the other
        /// mappers, and the descriptor mirrors that with its bottommenu package path.
        /// </summary>
        [Register("injectBottomMenuViewStateMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuViewStateMapper;)V", "")]
        public static unsafe void InjectBottomMenuViewStateMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuViewStateMapper bottomMenuViewStateMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((bottomMenuViewStateMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bottomMenuViewStateMapper).Handle));
                // The package path in the key must match the Java package of the mapper type, not
                // the casing of the managed namespace.
                _members.StaticMethods.InvokeVoidMethod("injectBottomMenuViewStateMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuViewStateMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(bottomMenuViewStateMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a CameraViewStateMapper to injectCameraViewStateMapper.
        /// CameraViewStateMapper and AdditionalCameraViewStateMapper are distinct Java types, so
        /// the two inject methods are not interchangeable.
        /// </summary>
        [Register("injectCameraViewStateMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/CameraViewStateMapper;)V", "")]
        public static unsafe void InjectCameraViewStateMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.CameraViewStateMapper cameraViewStateMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // A null mapper is sent as a zero handle instead of throwing on the managed side.
                __args[1] = new JniArgumentValue(((cameraViewStateMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraViewStateMapper).Handle));
                _members.StaticMethods.InvokeVoidMethod("injectCameraViewStateMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/CameraViewStateMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(cameraViewStateMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a ChallengerSelectionItemMapper to the Java static method
        /// injectChallengerSelectionItemMapper, both as JNI handles.
        /// </summary>
        [Register("injectChallengerSelectionItemMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/ChallengerSelectionItemMapper;)V", "")]
        public static unsafe void InjectChallengerSelectionItemMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.ChallengerSelectionItemMapper challengerSelectionItemMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((challengerSelectionItemMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)challengerSelectionItemMapper).Handle));
                // The descriptor's second type must match the mapper's Java class exactly for the
                // method lookup to succeed.
                _members.StaticMethods.InvokeVoidMethod("injectChallengerSelectionItemMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/ChallengerSelectionItemMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(challengerSelectionItemMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a GetBottomMenuItemsInteractor, a type from the domain
        /// bottommenu package, to injectGetBottomMenuItemsInteractor.
        /// </summary>
        [Register("injectGetBottomMenuItemsInteractor", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/bottommenu/GetBottomMenuItemsInteractor;)V", "")]
        public static unsafe void InjectGetBottomMenuItemsInteractor(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.Domain.Bottommenu.GetBottomMenuItemsInteractor getBottomMenuItemsInteractor)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((getBottomMenuItemsInteractor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getBottomMenuItemsInteractor).Handle));
                // Uses the static method table, so the call is made on the Java class rather than
                // on an injector instance.
                _members.StaticMethods.InvokeVoidMethod("injectGetBottomMenuItemsInteractor.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/bottommenu/GetBottomMenuItemsInteractor;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(getBottomMenuItemsInteractor);
            }
        }

        /// <summary>
        /// Passes a view model and a GetEventDataInteractor to injectGetEventDataInteractor; its
        /// descriptor points at the domain interactor package.
        /// </summary>
        [Register("injectGetEventDataInteractor", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/interactor/GetEventDataInteractor;)V", "")]
        public static unsafe void InjectGetEventDataInteractor(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.Domain.Interactor.GetEventDataInteractor getEventDataInteractor)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((getEventDataInteractor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getEventDataInteractor).Handle));
                // Arguments go positionally: the view model first, then the interactor.
                _members.StaticMethods.InvokeVoidMethod("injectGetEventDataInteractor.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/interactor/GetEventDataInteractor;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(getEventDataInteractor);
            }
        }

        /// <summary>
        /// Passes a view model and a GetTutorialScreensForEventInteractor, from the domain tutorial
        /// package, to injectGetTutorialScreensForEventInteractor.
        /// </summary>
        [Register("injectGetTutorialScreensForEventInteractor", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/tutorial/GetTutorialScreensForEventInteractor;)V", "")]
        public static unsafe void InjectGetTutorialScreensForEventInteractor(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.Domain.Tutorial.GetTutorialScreensForEventInteractor getTutorialScreensForEventInteractor)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((getTutorialScreensForEventInteractor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getTutorialScreensForEventInteractor).Handle));
                // The same pattern of handles and a void static call; nothing comes back from
                // Java.
                _members.StaticMethods.InvokeVoidMethod("injectGetTutorialScreensForEventInteractor.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/tutorial/GetTutorialScreensForEventInteractor;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(getTutorialScreensForEventInteractor);
            }
        }

        /// <summary>
        /// Passes a view model and a MarkerFilterHelper to injectMarkerFilter. The Java method name
        /// and the parameter type name differ, so the key spells out MarkerFilterHelper in its
        /// descriptor.
        /// </summary>
        [Register("injectMarkerFilter", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/MarkerFilterHelper;)V", "")]
        public static unsafe void InjectMarkerFilter(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.MarkerFilterHelper markerFilter)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((markerFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerFilter).Handle));
                // The descriptor places MarkerFilterHelper directly in the ui package, not in the
                // mapper subpackage.
                _members.StaticMethods.InvokeVoidMethod("injectMarkerFilter.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/MarkerFilterHelper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(markerFilter);
            }
        }

        /// <summary>
        /// Passes a view model and a MarkerSelectionItemMapper to the Java static method
        /// injectMarkerSelectionItemMapper.
        /// </summary>
        [Register("injectMarkerSelectionItemMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/MarkerSelectionItemMapper;)V", "")]
        public static unsafe void InjectMarkerSelectionItemMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.MarkerSelectionItemMapper markerSelectionItemMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((markerSelectionItemMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerSelectionItemMapper).Handle));
                // If either handle is null, Java receives null for that parameter.
                _members.StaticMethods.InvokeVoidMethod("injectMarkerSelectionItemMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/MarkerSelectionItemMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(markerSelectionItemMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a MarkerTypeSelectionItemMapper to
        /// injectMarkerTypeSelectionItemMapper. This type is distinct from
        /// MarkerSelectionItemMapper, and each has its own inject method.
        /// </summary>
        [Register("injectMarkerTypeSelectionItemMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/MarkerTypeSelectionItemMapper;)V", "")]
        public static unsafe void InjectMarkerTypeSelectionItemMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.MarkerTypeSelectionItemMapper markerTypeSelectionItemMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((markerTypeSelectionItemMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerTypeSelectionItemMapper).Handle));
                // The method key must differ from the MarkerSelectionItemMapper key in both name
                // and descriptor.
                _members.StaticMethods.InvokeVoidMethod("injectMarkerTypeSelectionItemMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/MarkerTypeSelectionItemMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(markerTypeSelectionItemMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a NetworkUtil, from the ui util package, to the Java static
        /// method injectNetworkUtil.
        /// </summary>
        [Register("injectNetworkUtil", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/util/NetworkUtil;)V", "")]
        public static unsafe void InjectNetworkUtil(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Util.NetworkUtil networkUtil)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((networkUtil == null) ? IntPtr.Zero : ((global::Java.Lang.Object)networkUtil).Handle));
                // Void static call keyed by the method name and its two-argument descriptor.
                _members.StaticMethods.InvokeVoidMethod("injectNetworkUtil.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/util/NetworkUtil;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(networkUtil);
            }
        }

        /// <summary>
        /// Passes a view model and a PageSectionMapper to injectPageSectionMapper.
        /// </summary>
        [Register("injectPageSectionMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/PageSectionMapper;)V", "")]
        public static unsafe void InjectPageSectionMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.PageSectionMapper pageSectionMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((pageSectionMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pageSectionMapper).Handle));
                // The same two-slot order: the view model first, then the mapper.
                _members.StaticMethods.InvokeVoidMethod("injectPageSectionMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/PageSectionMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(pageSectionMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a stats repository to injectStatsRepository. The parameter is a
        /// managed interface, so a non-null argument that does not derive from Java.Lang.Object
        /// makes the cast below throw InvalidCastException. The descriptor uses the Java type name
        /// VelreViaFootballStatsRepository.
        /// </summary>
        [Register("injectStatsRepository", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", "")]
        public static unsafe void InjectStatsRepository(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepository statsRepository)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // The cast reads only the handle of the repository's Java peer.
                __args[1] = new JniArgumentValue(((statsRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object)statsRepository).Handle));
                _members.StaticMethods.InvokeVoidMethod("injectStatsRepository.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(statsRepository);
            }
        }

        /// <summary>
        /// Passes a view model and a StreamToSourceMapper to injectStreamToSourceMapper; this type
        /// is separate from VideoToSourceMapper.
        /// </summary>
        [Register("injectStreamToSourceMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/StreamToSourceMapper;)V", "")]
        public static unsafe void InjectStreamToSourceMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.StreamToSourceMapper streamToSourceMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // The stream mapper's handle goes in slot 1, after the view model.
                __args[1] = new JniArgumentValue(((streamToSourceMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)streamToSourceMapper).Handle));
                _members.StaticMethods.InvokeVoidMethod("injectStreamToSourceMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/StreamToSourceMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(streamToSourceMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a tutorial manager to injectTutorialManager. As with the other
        /// interface parameters, a non-null argument must derive from Java.Lang.Object, or the cast
        /// throws before Java is reached. The descriptor names the Java type TutorialManager from
        /// the domain tutorial package.
        /// </summary>
        [Register("injectTutorialManager", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/tutorial/TutorialManager;)V", "")]
        public static unsafe void InjectTutorialManager(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.Domain.Tutorial.ITutorialManager tutorialManager)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // A null tutorial manager skips the cast and is sent as a zero handle.
                __args[1] = new JniArgumentValue(((tutorialManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object)tutorialManager).Handle));
                _members.StaticMethods.InvokeVoidMethod("injectTutorialManager.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/domain/tutorial/TutorialManager;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(tutorialManager);
            }
        }

        /// <summary>
        /// Passes a view model and a TutorialPageInfoMapper to the Java static method
        /// injectTutorialPageInfoMapper.
        /// </summary>
        [Register("injectTutorialPageInfoMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/TutorialPageInfoMapper;)V", "")]
        public static unsafe void InjectTutorialPageInfoMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.TutorialPageInfoMapper tutorialPageInfoMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                // The mapper's handle fills the second of the two slots.
                __args[1] = new JniArgumentValue(((tutorialPageInfoMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)tutorialPageInfoMapper).Handle));
                _members.StaticMethods.InvokeVoidMethod("injectTutorialPageInfoMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/TutorialPageInfoMapper;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(tutorialPageInfoMapper);
            }
        }

        /// <summary>
        /// Passes a view model and a VideoToSourceMapper to injectVideoToSourceMapper, with the
        /// same handle, null and keep-alive handling as the other inject methods.
        /// </summary>
        [Register("injectVideoToSourceMapper", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/VideoToSourceMapper;)V", "")]
        public static unsafe void InjectVideoToSourceMapper(global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragmentViewModel instance, global::Com.Fenviren.Velrevia.UI.Mapper.VideoToSourceMapper videoToSourceMapper)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object)instance).Handle));
                __args[1] = new JniArgumentValue(((videoToSourceMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoToSourceMapper).Handle));
                // Static void call whose key pairs the method name with the two-parameter
                // descriptor from the Register attribute.
                _members.StaticMethods.InvokeVoidMethod("injectVideoToSourceMapper.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragmentViewModel;Lcom/fenviren/velrevia/ui/mapper/VideoToSourceMapper;)V", __args);
            }
            finally
            {
                // The view model and the mapper remain reachable until the Java call has finished,
                // even when it throws.
                global::System.GC.KeepAlive(instance);
                global::System.GC.KeepAlive(videoToSourceMapper);
            }
        }
    }
}
