/*
 * Exposes Java classes from one package to C# as peer wrappers, each holding a JNI reference to a
 * Java object and forwarding constructors, getters and static members across JNI. Each type keeps
 * one static JniPeerMembers table that names its Java class and serves every call that type makes.
 * Where a type has a public constructor, that constructor converts its arguments to JNI values,
 * has the Java side create the object, attaches the returned reference to the wrapper and releases
 * its temporary references. The internal or protected constructor instead adopts a reference that
 * already exists. Instance getters call Java nonvirtually and wrap or convert what comes back,
 * while TimelineType, VendorStream and VendorVideo read Java static fields and methods the same
 * way.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/Teammate", DoNotGenerateAcw = true)]
    public sealed class Teammate : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger
    {
        /// <summary>
        /// Teammate extends Challenger and adds birthday, first name, role, weight and height, all
        /// set once through its nine-argument constructor. class_ref hands out the raw JNI class
        /// handle held by _members, for code in this assembly that needs the Java class itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports this type's own member table to the base peer code, so it resolves Java members
        /// against the Teammate class and not a parent class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both read from _members, so they always agree with the
        /// class name and managed type registered there.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopts a Java reference that already exists, as when the runtime wraps an object
        /// returned from Java. transfer says whether the reference is copied, taken over or left
        /// alone.
        /// </summary>
        internal Teammate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']/constructor[@name='Teammate' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.Date'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;II)V", "")]
        public unsafe Teammate(string id, string name, string country, string pictureUrl, string firstName, string role, global::Java.Util.Date birthday, int weight, int height) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java instance is already attached to this wrapper, return at once so that no
            // second Java object is created. The base call above passed IntPtr.Zero, so after a
            // plain managed new the handle is still zero and construction continues.
            if (Handle != IntPtr.Zero)
                return;

            // Each NewString makes a JNI local reference to a new Java string. The finally block
            // below releases all six, whether or not construction succeeds.
            IntPtr native_id = JNIEnv.NewString(id);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_country = JNIEnv.NewString(country);
            IntPtr native_pictureUrl = JNIEnv.NewString(pictureUrl);
            IntPtr native_firstName = JNIEnv.NewString(firstName);
            IntPtr native_role = JNIEnv.NewString(role);
            try
            {
                // The nine slots follow the Java constructor signature exactly: six strings, then
                // a Date, then two ints (the trailing II). Shifting any slot would hand the
                // constructor a value of the wrong JNI type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue(native_id);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(native_country);
                __args[3] = new JniArgumentValue(native_pictureUrl);
                __args[4] = new JniArgumentValue(native_firstName);
                __args[5] = new JniArgumentValue(native_role);
                // A null birthday goes over as a null Java reference. Otherwise the Date wrapper's
                // own handle is used without making a new reference, which is why the wrapper is
                // kept alive until the finally block.
                __args[6] = new JniArgumentValue(birthday == null ? IntPtr.Zero : ((global::Java.Lang.Object) birthday).Handle);
                // Weight and height are copied into their slots as plain ints, so they need no
                // cleanup.
                __args[7] = new JniArgumentValue(weight);
                __args[8] = new JniArgumentValue(height);
                // StartCreateInstance creates the Java object for this signature and argument
                // block and returns a local reference to it. GetType() tells the runtime which
                // managed type is being built.
                var __r = _members.InstanceMethods.StartCreateInstance(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;II)V", GetType(), __args);
                // The wrapper takes over the local reference here, before FinishCreateInstance
                // runs, so the Java object is already tied to this managed peer when construction
                // completes.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments. This signature
                // string must match both the one given to StartCreateInstance and the Register
                // attribute above.
                _members.InstanceMethods.FinishCreateInstance(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;II)V", this, __args);
            }
            finally
            {
                // The string references are released even when a JNI call throws. Without this,
                // repeated construction would leak entries in the limited JNI local reference
                // table.
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_country);
                JNIEnv.DeleteLocalRef(native_pictureUrl);
                JNIEnv.DeleteLocalRef(native_firstName);
                JNIEnv.DeleteLocalRef(native_role);
                // Keeps the Date wrapper reachable until the JNI calls are done, so it cannot be
                // collected and its handle released while that raw handle still sits in the
                // argument block.
                GC.KeepAlive(birthday);
            }
        }

        /// <summary>
        /// There is one member table per type, bound to the JNI class name. Every call in this
        /// class names a member as name.signature, and the table resolves that key against the
        /// class. The static initializer runs before the type is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/Teammate", typeof(Teammate));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']/method[@name='getBirthday' and count(parameter)=0]"
        public unsafe global::Java.Util.Date Birthday
        {
            // Calls the Java getter nonvirtually, so exactly this class's method runs, then wraps
            // the returned reference as a Date. TransferLocalRef lets the wrapper take over that
            // local reference instead of leaving it open.
            [Register("getBirthday", "()Ljava/util/Date;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBirthday.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']/method[@name='getFirstName' and count(parameter)=0]"
        public unsafe string FirstName
        {
            // GetString turns the returned Java string into a .NET string and, because of
            // TransferLocalRef, frees the local reference afterwards.
            [Register("getFirstName", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFirstName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']/method[@name='getHeight' and count(parameter)=0]"
        public unsafe int Height
        {
            // The Java int comes back directly as an Int32. No reference is created, so nothing
            // needs releasing.
            [Register("getHeight", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getHeight.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']/method[@name='getRole' and count(parameter)=0]"
        public unsafe string Role
        {
            // Uses the same string conversion and reference release as FirstName, through the
            // getRole entry.
            [Register("getRole", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRole.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Teammate']/method[@name='getWeight' and count(parameter)=0]"
        public unsafe int Weight
        {
            [Register("getWeight", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getWeight.()I", this, null);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineData']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/TimelineData", DoNotGenerateAcw = true)]
    public sealed class TimelineData : global::Java.Lang.Object
    {
        /// <summary>
        /// TimelineData derives directly from Java.Lang.Object. It takes two Challenger values in
        /// its constructor and reads them back through ChallengerIn and ChallengerOut.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType follow the same pattern as in Teammate, returning the
        /// handle and type from this class's own _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopting constructor, used when the runtime wraps an existing Java TimelineData
        /// reference.
        /// </summary>
        internal TimelineData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineData']/constructor[@name='TimelineData' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Challenger'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.event.Challenger']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/fenviren/velrevia/domain/entity/event/Challenger;Lcom/fenviren/velrevia/domain/entity/event/Challenger;)V", "")]
        public unsafe TimelineData(global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger challengerIn, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger challengerOut) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as in Teammate: a handle that is already present means the Java
            // object exists.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Two object slots in signature order, challengerIn first. Both have the same JNI
                // type, so swapping them would go unnoticed and silently swap their roles on the
                // Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null challenger becomes a null Java reference. Whether the Java constructor
                // accepts that is decided on the Java side.
                __args[0] = new JniArgumentValue((challengerIn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challengerIn).Handle);
                __args[1] = new JniArgumentValue((challengerOut == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challengerOut).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(@"(Lcom/fenviren/velrevia/domain/entity/event/Challenger;Lcom/fenviren/velrevia/domain/entity/event/Challenger;)V", GetType(), __args);
                // Takes ownership of the new Java object's local reference before the constructor
                // finishes, as in Teammate.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Lcom/fenviren/velrevia/domain/entity/event/Challenger;Lcom/fenviren/velrevia/domain/entity/event/Challenger;)V", this, __args);
            }
            finally
            {
                // No string references were made here, so the finally block only keeps both
                // argument wrappers alive past the JNI calls.
                GC.KeepAlive(challengerIn);
                GC.KeepAlive(challengerOut);
            }
        }

        /// <summary>
        /// Member table for TimelineData, used by the constructor and both getters.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/TimelineData", typeof(TimelineData));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineData']/method[@name='getChallengerIn' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger ChallengerIn
        {
            // GetObject looks up or creates a managed Challenger wrapper for the returned
            // reference and takes over the local reference.
            [Register("getChallengerIn", "()Lcom/fenviren/velrevia/domain/entity/event/Challenger;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getChallengerIn.()Lcom/fenviren/velrevia/domain/entity/event/Challenger;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineData']/method[@name='getChallengerOut' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger ChallengerOut
        {
            // Wraps the result the same way as ChallengerIn, through the getChallengerOut method.
            [Register("getChallengerOut", "()Lcom/fenviren/velrevia/domain/entity/event/Challenger;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getChallengerOut.()Lcom/fenviren/velrevia/domain/entity/event/Challenger;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineInfo']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/TimelineInfo", DoNotGenerateAcw = true)]
    public sealed class TimelineInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// TimelineInfo binds a Java object built from a TimelineType, a Periods value and a
        /// TimelineData. Each of the three can be read back through a getter.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopting constructor, used when an existing Java TimelineInfo reference is wrapped.
        /// </summary>
        internal TimelineInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineInfo']/constructor[@name='TimelineInfo' and count(parameter)=3 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.TimelineType'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.event.Periods'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.event.TimelineData']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/Periods;Lcom/fenviren/velrevia/domain/entity/event/TimelineData;)V", "")]
        public unsafe TimelineInfo(global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType type, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods periods, global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineData data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java side already exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Three object slots in the order type, periods, data, each matching one class in
                // the signature. All three are existing wrappers, so no local references are
                // created and none are deleted.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // TimelineType is a Java enum, so a null here is sent as a null reference, not as
                // some default constant.
                __args[0] = new JniArgumentValue(type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args[1] = new JniArgumentValue(periods == null ? IntPtr.Zero : ((global::Java.Lang.Object) periods).Handle);
                __args[2] = new JniArgumentValue((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(@"(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/Periods;Lcom/fenviren/velrevia/domain/entity/event/TimelineData;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/Periods;Lcom/fenviren/velrevia/domain/entity/event/TimelineData;)V", this, __args);
            }
            finally
            {
                // Keeps all three argument wrappers alive until the JNI calls are done, so the
                // handles in the argument block stay valid.
                GC.KeepAlive(type);
                GC.KeepAlive(periods);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Member table for TimelineInfo, shared by the constructor and the three getters.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/TimelineInfo", typeof(TimelineInfo));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineInfo']/method[@name='getData' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineData Data
        {
            // GetObject wraps the returned reference as TimelineData, using that type's adopting
            // constructor when no wrapper exists yet, and takes over the local reference.
            [Register("getData", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineData;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineData>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getData.()Lcom/fenviren/velrevia/domain/entity/event/TimelineData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineInfo']/method[@name='getPeriods' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods Periods
        {
            // Same lookup-and-wrap pattern as Data, through the getPeriods signature.
            [Register("getPeriods", "()Lcom/fenviren/velrevia/domain/entity/event/Periods;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getPeriods.()Lcom/fenviren/velrevia/domain/entity/event/Periods;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineInfo']/method[@name='getType' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType Type
        {
            // Returns the TimelineType constant held by the Java object, wrapped by GetObject from
            // the returned local reference.
            [Register("getType", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getType.()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineType']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/TimelineType", DoNotGenerateAcw = true)]
    public sealed class TimelineType : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineType']/field[@name='DOUBLE']"
        [Register("DOUBLE")]
        public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType Double
        {
            // TimelineType binds a Java enum whose constants DOUBLE and SINGLE appear as Double
            // and Single. Nothing is cached: each access reads the Java static field again, gets a
            // new local reference and wraps it through GetObject.
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType>(_members.StaticFields.GetObjectValue("DOUBLE.Lcom/fenviren/velrevia/domain/entity/event/TimelineType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineType']/field[@name='SINGLE']"
        [Register("SINGLE")]
        public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType Single
        {
            // Same static field read as Double, for the SINGLE constant.
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType>(_members.StaticFields.GetObjectValue("SINGLE.Lcom/fenviren/velrevia/domain/entity/event/TimelineType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for the enum class, taken from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// TimelineType has no public constructor. Instances reach C# only by wrapping existing
        /// Java references, as the static members here do.
        /// </summary>
        internal TimelineType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The static properties above also use this table. The type initializer sets it up before
        /// any of them runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/TimelineType", typeof(TimelineType));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", "")]
        public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType ValueOf(string p0)
        {
            // The name is sent as a Java string, and its local reference is freed in finally.
            // Java's enum valueOf matches names exactly: "SINGLE" gives Single, while "single"
            // matches nothing and makes the Java call throw, and that exception comes back through
            // this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // This is a static call on the enum class, so there is no instance argument, only
                // the name slot.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='TimelineType']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", "")]
        public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType[] Values()
        {
            // Calls Java values(), which returns a new array of all constants in declaration
            // order.
            const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/event/TimelineType;";

            // values() takes no arguments, so a null argument pointer is passed.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray turns the Java array into a managed TimelineType[], wrapping each element,
            // and releases the array's local reference.
            return (global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType));
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='UrlStream']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/UrlStream", DoNotGenerateAcw = true)]
    public sealed class UrlStream : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream
    {
        /// <summary>
        /// UrlStream extends Stream and adds a url string to the id, name, coordinates, offset and
        /// type that its constructor also takes.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopting constructor for an existing Java UrlStream reference.
        /// </summary>
        internal UrlStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='UrlStream']/constructor[@name='UrlStream' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.event.Coordinates'] and parameter[4][@type='long'] and parameter[5][@type='com.fenviren.velrevia.domain.entity.event.StreamType'] and parameter[6][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;Ljava/lang/String;)V", "")]
        public unsafe UrlStream(string id, string name, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Coordinates coordinates, long offset, global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType type, string url) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means no new Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Only the three string arguments need local references here, because coordinates and
            // type are existing wrappers and offset is a long.
            IntPtr native_id = JNIEnv.NewString(id);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_url = JNIEnv.NewString(url);
            try
            {
                // Six slots follow the signature: two strings, a Coordinates, a long (J), a
                // StreamType and a final string. url goes last even though its local reference was
                // made together with the other strings.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_id);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                // The long travels as a 64-bit JNI value, so its full range reaches Java
                // unchanged.
                __args[3] = new JniArgumentValue(offset);
                __args[4] = new JniArgumentValue(type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args[5] = new JniArgumentValue(native_url);
                var __r = _members.InstanceMethods.StartCreateInstance(@"(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_url);
                // Keeps the two object arguments alive past the JNI calls, so their handles in the
                // argument block stay valid.
                GC.KeepAlive(coordinates);
                GC.KeepAlive(type);
            }
        }

        /// <summary>
        /// Member table for UrlStream, holding the constructor and getUrl entries.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/UrlStream", typeof(UrlStream));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='UrlStream']/method[@name='getUrl' and count(parameter)=0]"
        public unsafe string Url
        {
            // The returned Java string is converted to a .NET string, and its local reference is
            // released.
            [Register("getUrl", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='UrlVideo']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/UrlVideo", DoNotGenerateAcw = true)]
    public class UrlVideo : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video
    {
        /// <summary>
        /// UrlVideo is the only non-sealed type here and extends Video. Its adopting constructor is
        /// protected, so managed subclasses can chain to it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Protected rather than internal, because subclasses of UrlVideo need this form to adopt
        /// existing Java references.
        /// </summary>
        protected UrlVideo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='UrlVideo']/constructor[@name='UrlVideo' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long'] and parameter[6][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", "")]
        public unsafe UrlVideo(string id, string name, string description, string artworkUrl, long duration, string url) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Because UrlVideo can be subclassed, the early return lets a subclass instance whose
            // Java side already exists skip creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Five of the six arguments are strings, and each gets a local reference that the
            // finally block releases.
            IntPtr native_id = JNIEnv.NewString(id);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_description = JNIEnv.NewString(description);
            IntPtr native_artworkUrl = JNIEnv.NewString(artworkUrl);
            IntPtr native_url = JNIEnv.NewString(url);
            try
            {
                // Slots run: four strings, then the long duration (J), then url, matching the
                // signature below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_id);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(native_description);
                __args[3] = new JniArgumentValue(native_artworkUrl);
                __args[4] = new JniArgumentValue(duration);
                __args[5] = new JniArgumentValue(native_url);
                // GetType() is passed rather than a fixed type, so a subclass instance is created
                // for its own managed type.
                var __r = _members.InstanceMethods.StartCreateInstance(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", this, __args);
            }
            finally
            {
                // This constructor has no object arguments, so only the five string references
                // need releasing and no KeepAlive calls are needed.
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_description);
                JNIEnv.DeleteLocalRef(native_artworkUrl);
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

        /// <summary>
        /// Member table for UrlVideo, bound to its JNI class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/UrlVideo", typeof(UrlVideo));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='UrlVideo']/method[@name='getUrl' and count(parameter)=0]"
        public unsafe string Url
        {
            [Register("getUrl", "()Ljava/lang/String;", "")]
            get
            {
                // Calls the Java getUrl nonvirtually, converts the result to a .NET string and
                // frees the local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VendorStream']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/VendorStream", DoNotGenerateAcw = true)]
    public sealed class VendorStream : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VendorStream']/field[@name='INSTANCE']"
        [Register("INSTANCE")]
        public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VendorStream Instance
        {
            // VendorStream has no public constructor. Instance reads the Java static INSTANCE
            // field on each access and wraps it, so that field is how C# code obtains the object.
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VendorStream>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/fenviren/velrevia/domain/entity/event/VendorStream;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for VendorStream, from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopting constructor, the form GetObject uses when wrapping the INSTANCE reference.
        /// </summary>
        internal VendorStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table for VendorStream, used here only for its static field.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/VendorStream", typeof(VendorStream));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VendorVideo']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/VendorVideo", DoNotGenerateAcw = true)]
    public sealed class VendorVideo : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VendorVideo']/field[@name='INSTANCE']"
        [Register("INSTANCE")]
        public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VendorVideo Instance
        {
            // VendorVideo mirrors VendorStream: no public constructor, and Instance reads and
            // wraps the Java static INSTANCE field on every access.
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VendorVideo>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/fenviren/velrevia/domain/entity/event/VendorVideo;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopting constructor, used when the INSTANCE reference or any other VendorVideo
        /// reference is wrapped.
        /// </summary>
        internal VendorVideo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table for VendorVideo, used by Instance to read the static field.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/domain/entity/event/VendorVideo", typeof(VendorVideo));
    }
}
