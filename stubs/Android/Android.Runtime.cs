// Stand-in for Mono.Android's Android.Runtime API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate, AllowMultiple = true)]
	// AllowMultiple: Mono.Android allows one; here a type merged from two partial copies may carry it twice.
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed partial class GeneratedEnumerableAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed partial class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Method, AllowMultiple = true)]
	public sealed partial class IntDefAttribute : Attribute
	{
		public string? Type { get; set; }
		public string[]? Fields { get; set; }
		public bool Flag { get; set; }
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Method, AllowMultiple = true)]
	public sealed partial class StringDefAttribute : Attribute
	{
		public string? Type { get; set; }
		public string[]? Fields { get; set; }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public sealed partial class IntDefinitionAttribute : Attribute
	{
		public IntDefinitionAttribute (string constantMember)
		{
			ConstantMember = constantMember;
		}

		public string ConstantMember { get; }
		public string? JniField { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed partial class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}

	/// <summary>A managed wrapper of a Java object.</summary>
	public partial interface IJavaObject : IDisposable, IJavaPeerable
	{
		IntPtr Handle { get; }
	}

	/// <summary>Member cache of a bound Java class (Mono.Android flavour).</summary>
	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	/// <summary>One JNI call argument (a jvalue union); kept here only so calls compile.</summary>
	public partial struct JValue
	{
		long value;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (sbyte value) { this.value = value; }
		public JValue (char value) { this.value = value; }
		public JValue (short value) { this.value = value; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject? value) { this.value = value == null ? 0 : (long) value.Handle; }

		public override string ToString () => "JValue(" + value + ")";
	}

	public static partial class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>Casts between Java peers. Without a VM only a managed cast is possible.</summary>
	public static partial class Extensions
	{
		public static TResult? JavaCast<TResult> (this IJavaObject? instance)
			where TResult : class, IJavaObject
		{
			return Java.Interop.JavaObjectExtensions.JavaCast<TResult> (instance);
		}
	}

	/// <summary>Static JNI entry points as Mono.Android exposes them; no VM, so they return defaults, but for the strings handed across (Java.Interop.cs).</summary>
	public static partial class JNIEnv
	{
		public static IntPtr Handle => IntPtr.Zero;

		public static void DeleteLocalRef (IntPtr jobject) => heldStrings.TryRemove (jobject, out _);
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteWeakGlobalRef (IntPtr jobject) { }
		public static void DeleteRef (IntPtr handle, JniHandleOwnership transfer) { }
		public static IntPtr NewGlobalRef (IntPtr jobject) => IntPtr.Zero;
		public static IntPtr NewLocalRef (IntPtr jobject) => IntPtr.Zero;
		public static IntPtr NewWeakGlobalRef (IntPtr jobject) => IntPtr.Zero;

		public static IntPtr ToJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewString (string? text) => HoldString (text);
		public static IntPtr NewString (char[]? text, int length) => IntPtr.Zero;
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => HeldString (value, transfer);
		public static string?[]? GetStringArray (IntPtr array_ptr, JniHandleOwnership transfer) => null;

		public static IntPtr FindClass (string classname) => IntPtr.Zero;
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;
		public static IntPtr FindClass (Type type) => IntPtr.Zero;
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static IntPtr GetSuperclass (IntPtr jclass) => IntPtr.Zero;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		public static bool IsAssignableFrom (IntPtr clazz1, IntPtr clazz2) => false;
		public static bool IsSameObject (IntPtr ref1, IntPtr ref2) => ref1 == ref2;
		public static string? GetClassNameFromInstance (IntPtr jobject) => null;

		/// <summary>The JNI name from the type's [Register] attribute, e.g. "com/example/Foo".</summary>
		public static string? GetJniName (Type type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			var regs = type.GetCustomAttributes<RegisterAttribute> (false);
			RegisterAttribute? reg = null;
			foreach (var r in regs) {
				reg = r;
				break;
			}
			if (reg != null)
				return reg.Name.Replace ('.', '/');
			if (type == typeof (Java.Lang.Object))
				return "java/lang/Object";
			return null;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr AllocObject (string jniClassName) => IntPtr.Zero;
		public static IntPtr AllocObject (IntPtr jclass) => IntPtr.Zero;
		public static IntPtr AllocObject (Type type) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[]? constructorParameters) => IntPtr.Zero;
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[]? constructorParameters) => IntPtr.Zero;
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[]? constructorParameters) => IntPtr.Zero;
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[]? constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[]? constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

		public static IntPtr CreateInstance (IntPtr jniClass, string signature, params JValue[]? constructorParameters) => IntPtr.Zero;
		public static unsafe IntPtr CreateInstance (IntPtr jniClass, string signature, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue[]? constructorParameters) => IntPtr.Zero;
		public static IntPtr CreateInstance (Type type, string signature, params JValue[]? constructorParameters) => IntPtr.Zero;

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null) => null;
		public static T[]? GetArray<T> (IntPtr array_ptr) => null;
		public static T[]? GetArray<T> (IntPtr array_ptr, JniHandleOwnership transfer) => null;
		public static T[]? GetArray<T> (Java.Lang.Object[]? array) => null;
		public static Java.Lang.Object[]? GetObjectArray (IntPtr array_ptr, Type[] element_types) => null;
		public static int GetArrayLength (IntPtr array_ptr) => 0;
		public static IntPtr GetObjectArrayElement (IntPtr array_ptr, int index) => IntPtr.Zero;
		public static void SetObjectArrayElement (IntPtr array_ptr, int index, IntPtr value) { }

		public static IntPtr NewArray<T> (T[]? array) => IntPtr.Zero;
		public static IntPtr NewArray (Array? value, Type? elementType = null) => IntPtr.Zero;
		public static IntPtr NewObjectArray<T> (params T[]? values) => IntPtr.Zero;
		public static void CopyArray<T> (IntPtr src, T[]? dest) { }
		public static void CopyArray<T> (T[]? src, IntPtr dest) { }
		public static void CopyArray (IntPtr src, Array? dest, Type? elementType = null) { }
		public static void CopyArray (Array? source, Type elementType, IntPtr dest) { }

		public static void Throw (IntPtr obj) { }
		public static void ThrowNew (IntPtr clazz, string message) { }
		public static IntPtr ExceptionOccurred () => IntPtr.Zero;
		public static void ExceptionClear () { }
		public static void ExceptionDescribe () { }

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) { }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[]? parms) => default;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[]? parms) => default;
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => default;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => default;
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => default;
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) => default;
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) => default;
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => default;
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => default;
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => default;
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => default;
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { }
		public static IntPtr NewArray (bool[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, bool[]? dest) { }
		public static void CopyArray (bool[]? src, IntPtr dest) { }
		public static IntPtr NewArray (byte[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, byte[]? dest) { }
		public static void CopyArray (byte[]? src, IntPtr dest) { }
		public static IntPtr NewArray (char[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, char[]? dest) { }
		public static void CopyArray (char[]? src, IntPtr dest) { }
		public static IntPtr NewArray (short[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, short[]? dest) { }
		public static void CopyArray (short[]? src, IntPtr dest) { }
		public static IntPtr NewArray (int[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, int[]? dest) { }
		public static void CopyArray (int[]? src, IntPtr dest) { }
		public static IntPtr NewArray (long[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, long[]? dest) { }
		public static void CopyArray (long[]? src, IntPtr dest) { }
		public static IntPtr NewArray (float[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, float[]? dest) { }
		public static void CopyArray (float[]? src, IntPtr dest) { }
		public static IntPtr NewArray (double[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, double[]? dest) { }
		public static void CopyArray (double[]? src, IntPtr dest) { }
		public static IntPtr NewArray (string[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, string[]? dest) { }
		public static void CopyArray (string[]? src, IntPtr dest) { }
		public static IntPtr NewArray (IJavaObject[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, IJavaObject[]? dest) { }
		public static void CopyArray (IJavaObject[]? src, IntPtr dest) { }
	}

	/// <summary>java.util.List wrapper. No VM: handles convert to/from null.</summary>
	public partial class JavaList : Java.Lang.Object
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList? items) => IntPtr.Zero;
	}

	public partial class JavaList<T> : JavaList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<HeldItems> (handle, transfer)?.Items as IList<T>;
		public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : Java.Lang.Object.Hold (new HeldItems (items));
	}

	/// <summary>java.util.Map wrapper. No VM: handles convert to/from null.</summary>
	public partial class JavaDictionary : Java.Lang.Object
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<HeldItems> (handle, transfer)?.Items as IDictionary;
		public static IntPtr ToLocalJniHandle (IDictionary? dictionary) => IntPtr.Zero;
	}

	public partial class JavaDictionary<K, V> : JavaDictionary
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary) => IntPtr.Zero;
	}

	/// <summary>java.util.Collection wrapper. No VM: handles convert to/from null.</summary>
	public partial class JavaCollection : Java.Lang.Object
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection? items) => IntPtr.Zero;
	}

	public partial class JavaCollection<T> : JavaCollection
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => IntPtr.Zero;
	}

	/// <summary>java.util.Set wrapper. No VM: handles convert to/from null.</summary>
	public partial class JavaSet : Java.Lang.Object
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection? items) => IntPtr.Zero;
	}

	public partial class JavaSet<T> : JavaSet
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => IntPtr.Zero;
	}

	/// <summary>Java array wrapper. No VM: handles convert to/from null.</summary>
	public sealed partial class JavaArray<T>
	{
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T>? value) => IntPtr.Zero;
	}

	/// <summary>java.lang.CharSequence helpers. No VM: handles convert to/from null.</summary>
	public static partial class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string? value) => IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (IEnumerable<char>? value) => IntPtr.Zero;

		public static Java.Lang.ICharSequence[]? ArrayFromStringArray (string[]? val)
		{
			if (val == null)
				return null;
			var ret = new Java.Lang.ICharSequence [val.Length];
			for (int i = 0; i < val.Length; i++)
				ret [i] = new Java.Lang.String (val [i]);
			return ret;
		}

		public static string[]? ArrayToStringArray (Java.Lang.ICharSequence[]? val)
		{
			if (val == null)
				return null;
			var ret = new string [val.Length];
			for (int i = 0; i < val.Length; i++)
				ret [i] = val [i]?.ToString ()!;
			return ret;
		}
	}

	/// <summary>java.io.InputStream seen as a .NET Stream. No VM: reads end at once.</summary>
	public partial class InputStreamInvoker : Stream
	{
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () { }
		public override int Read (byte[] buffer, int offset, int count) => 0;
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	/// <summary>java.io.OutputStream seen as a .NET Stream. No VM: writes go nowhere.</summary>
	public partial class OutputStreamInvoker : Stream
	{
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () { }
		public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte[] buffer, int offset, int count) { }
	}

	/// <summary>A .NET Stream handed to Java as java.io.InputStream. No VM: the handle is null.</summary>
	public partial class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? value) => IntPtr.Zero;
	}

	/// <summary>A .NET Stream handed to Java as java.io.OutputStream. No VM: the handle is null.</summary>
	public partial class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? value) => IntPtr.Zero;
	}
}
