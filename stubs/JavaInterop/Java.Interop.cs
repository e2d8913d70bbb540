// Stand-in for the Java.Interop runtime API (host, as used by Mono.Android bindings): no Java VM runs here, so every call into Java returns its type's default.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	[Flags]
	public enum JniObjectReferenceOptions
	{
		None = 0,
		Copy = 1,
		DisposeSourceReference = 2,
		CopyAndDispose = Copy | DisposeSourceReference,
		CopyAndDoNotRegister = Copy | 4,
	}

	[Flags]
	public enum JniManagedPeerStates
	{
		None = 0,
		Activatable = 1,
		Replaceable = 2,
	}

	public partial struct JniObjectReference : IEquatable<JniObjectReference>
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReferenceType Type { get; private set; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference NewGlobalRef () => this;
		public JniObjectReference NewLocalRef () => this;
		public JniObjectReference NewWeakGlobalRef () => this;

		public static void Dispose (ref JniObjectReference reference) => reference = default;
		public static void Dispose (ref JniObjectReference reference, JniObjectReferenceOptions options) => reference = default;

		public bool Equals (JniObjectReference other) => Handle == other.Handle && Type == other.Type;
		public override bool Equals (object? obj) => obj is JniObjectReference o && Equals (o);
		public override int GetHashCode () => Handle.GetHashCode ();
		public static bool operator == (JniObjectReference lhs, JniObjectReference rhs) => lhs.Equals (rhs);
		public static bool operator != (JniObjectReference lhs, JniObjectReference rhs) => !lhs.Equals (rhs);
		public override string ToString () => "JniObjectReference(Handle=0x" + Handle.ToString ("x") + ", Type=" + Type + ")";
	}

	/// <summary>One JNI call argument (a jvalue union); kept here only so calls compile.</summary>
	public partial struct JniArgumentValue
	{
		long value;

		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) { this.value = value; }
		public JniArgumentValue (char value) { this.value = value; }
		public JniArgumentValue (short value) { this.value = value; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
		public JniArgumentValue (JniObjectReference value) { this.value = (long) value.Handle; }
		public JniArgumentValue (IJavaPeerable? value) { this.value = HandleOf (value); }

		public override string ToString () => "JniArgumentValue(" + value + ")";
	}

	/// <summary>
	/// Argument pointer of the JniPeerMembers invoke methods. Mono.Android takes a raw
	/// JniArgumentValue* there; this wrapper converts implicitly from that pointer and also lets
	/// binding code outside an unsafe context pass null, as the shipped bindings do.
	/// </summary>
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public readonly unsafe partial struct JniArgumentValuePtr
	{
		public JniArgumentValuePtr (JniArgumentValue* pointer)
		{
			Pointer = pointer;
		}

		public JniArgumentValue* Pointer { get; }

		public static implicit operator JniArgumentValuePtr (JniArgumentValue* pointer) => new JniArgumentValuePtr (pointer);
	}

	public partial interface IJavaPeerable : IDisposable
	{
		int JniIdentityHashCode { get; }
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
		JniManagedPeerStates JniManagedPeerState { get; }

		void DisposeUnlessReferenced ();
		void Disposed ();
		void Finalized ();
		void SetJniIdentityHashCode (int value);
		void SetJniManagedPeerState (JniManagedPeerStates value);
		void SetPeerReference (JniObjectReference reference);
		void UnregisterFromRuntime ();
	}

	public sealed partial class JniMethodInfo
	{
		public JniMethodInfo (string name, string signature, IntPtr methodID, bool isStatic)
		{
			Name = name;
			Signature = signature;
			ID = methodID;
			IsStatic = isStatic;
		}

		public IntPtr ID { get; }
		public bool IsStatic { get; }
		public string Name { get; }
		public string Signature { get; }
		public bool IsValid => ID != IntPtr.Zero;
	}

	public sealed partial class JniFieldInfo
	{
		public JniFieldInfo (string name, string signature, IntPtr fieldID, bool isStatic)
		{
			Name = name;
			Signature = signature;
			ID = fieldID;
			IsStatic = isStatic;
		}

		public IntPtr ID { get; }
		public bool IsStatic { get; }
		public string Name { get; }
		public string Signature { get; }
		public bool IsValid => ID != IntPtr.Zero;
	}

	/// <summary>A Java class reference. No VM: the reference is always the null handle.</summary>
	public partial class JniType : IDisposable
	{
		public JniType (string classname)
		{
			Name = classname;
		}

		public JniType (ref JniObjectReference peerReference, JniObjectReferenceOptions transfer)
		{
			PeerReference = peerReference;
			Name = string.Empty;
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public static bool GetCachedJniType (ref JniType? cachedType, string classname)
		{
			if (cachedType == null)
				cachedType = new JniType (classname);
			return true;
		}

		public JniType? GetSuperclass () => null;
		public bool IsAssignableFrom (JniType c) => false;
		public bool IsInstanceOfType (JniObjectReference value) => false;
		public JniObjectReference AllocObject () => default;
		public JniObjectReference NewObject (JniMethodInfo constructor, JniArgumentValue[]? parameters) => default;

		public JniMethodInfo GetConstructor (string signature) => new JniMethodInfo ("<init>", signature, IntPtr.Zero, false);
		public JniMethodInfo GetCachedConstructor (ref JniMethodInfo? cachedMethod, string signature) => cachedMethod ??= GetConstructor (signature);
		public JniMethodInfo GetInstanceMethod (string name, string signature) => new JniMethodInfo (name, signature, IntPtr.Zero, false);
		public JniMethodInfo GetCachedInstanceMethod (ref JniMethodInfo? cachedMethod, string name, string signature) => cachedMethod ??= GetInstanceMethod (name, signature);
		public JniMethodInfo GetStaticMethod (string name, string signature) => new JniMethodInfo (name, signature, IntPtr.Zero, true);
		public JniMethodInfo GetCachedStaticMethod (ref JniMethodInfo? cachedMethod, string name, string signature) => cachedMethod ??= GetStaticMethod (name, signature);
		public JniFieldInfo GetInstanceField (string name, string signature) => new JniFieldInfo (name, signature, IntPtr.Zero, false);
		public JniFieldInfo GetCachedInstanceField (ref JniFieldInfo? cachedField, string name, string signature) => cachedField ??= GetInstanceField (name, signature);
		public JniFieldInfo GetStaticField (string name, string signature) => new JniFieldInfo (name, signature, IntPtr.Zero, true);
		public JniFieldInfo GetCachedStaticField (ref JniFieldInfo? cachedField, string name, string signature) => cachedField ??= GetStaticField (name, signature);

		public void RegisterWithRuntime () { }
		public void Dispose () { }
		public override string ToString () => "JniType(Name='" + Name + "')";
	}

	/// <summary>Per-class cache of JNI members used by generated bindings. Every invoke returns default, but for the LiveData getters of view models (Java.Interop.cs).</summary>
	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		public static void Dispose (JniPeerMembers members) { }

		public sealed partial class JniInstanceMethods
		{
			internal JniInstanceMethods (JniPeerMembers members) { Members = members; }

			internal JniPeerMembers Members { get; }

			public JniMethodInfo GetConstructor (string signature) => new JniMethodInfo ("<init>", signature, IntPtr.Zero, false);
			public JniMethodInfo GetMethodInfo (string encodedMember) => new JniMethodInfo (encodedMember, string.Empty, IntPtr.Zero, false);
			public JniMethodInfo GetMethodInfo (string method, string signature) => new JniMethodInfo (method, signature, IntPtr.Zero, false);

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValuePtr? parameters) => default;
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValuePtr? parameters) => Host ($"<init>.{constructorSignature}", self, parameters);

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => HeldStateSetter (encodedMember, self, parameters);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => HeldState (encodedMember, self);

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => Host (encodedMember, self, parameters);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => Host (encodedMember, self, parameters) is true or Kept { Raw: not 0 };
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => HostObject (encodedMember, self, parameters);

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => Host (encodedMember, self, parameters);
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => Host (encodedMember, self, parameters) is true or Kept { Raw: not 0 };
			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => (int) HostNumber (encodedMember, self, parameters);
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => HostNumber (encodedMember, self, parameters);
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => default;
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) => HostObject (encodedMember, self, parameters);
		}

		public sealed partial class JniStaticMethods
		{
			internal JniStaticMethods (JniPeerMembers members) { Members = members; }

			internal JniPeerMembers Members { get; }

			public JniMethodInfo GetMethodInfo (string encodedMember) => new JniMethodInfo (encodedMember, string.Empty, IntPtr.Zero, true);
			public JniMethodInfo GetMethodInfo (string method, string signature) => new JniMethodInfo (method, signature, IntPtr.Zero, true);

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValuePtr? parameters) => Host (encodedMember, parameters);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValuePtr? parameters) => Host (encodedMember, parameters) is true;
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValuePtr? parameters) => default;
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValuePtr? parameters) => ToReference (Host (encodedMember, parameters));
		}

		public sealed partial class JniInstanceFields
		{
			internal JniInstanceFields (JniPeerMembers members) { Members = members; }

			internal JniPeerMembers Members { get; }

			public JniFieldInfo GetFieldInfo (string encodedMember) => new JniFieldInfo (encodedMember, string.Empty, IntPtr.Zero, false);

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => default;
			public char GetCharValue (string encodedMember, IJavaPeerable self) => default;
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => default;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => default;
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => default;
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => default;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => HostField (encodedMember, self);

			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed partial class JniStaticFields
		{
			internal JniStaticFields (JniPeerMembers members) { Members = members; }

			internal JniPeerMembers Members { get; }

			public JniFieldInfo GetFieldInfo (string encodedMember) => new JniFieldInfo (encodedMember, string.Empty, IntPtr.Zero, true);

			public bool GetBooleanValue (string encodedMember) => default;
			public sbyte GetSByteValue (string encodedMember) => default;
			public char GetCharValue (string encodedMember) => default;
			public short GetInt16Value (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
			public long GetInt64Value (string encodedMember) => default;
			public float GetSingleValue (string encodedMember) => default;
			public double GetDoubleValue (string encodedMember) => default;
			public JniObjectReference GetObjectValue (string encodedMember) => EnumConstant (encodedMember);

			public void SetValue (string encodedMember, bool value) { }
			public void SetValue (string encodedMember, sbyte value) { }
			public void SetValue (string encodedMember, char value) { }
			public void SetValue (string encodedMember, short value) { }
			public void SetValue (string encodedMember, int value) { }
			public void SetValue (string encodedMember, long value) { }
			public void SetValue (string encodedMember, float value) { }
			public void SetValue (string encodedMember, double value) { }
			public void SetValue (string encodedMember, JniObjectReference value) { }
		}
	}

	/// <summary>Minimal JNI runtime object: there is no VM, so it only hands back defaults.</summary>
	public partial class JniRuntime : IDisposable
	{
		static JniRuntime? current;

		public static JniRuntime CurrentRuntime => current ??= new JniRuntime ();

		public JniValueManager ValueManager { get; } = new JniValueManager ();
		public JniTypeManager TypeManager { get; } = new JniTypeManager ();

		public void Dispose () { }

		public partial class JniValueManager
		{
			public IJavaPeerable? PeekPeer (JniObjectReference reference) => null;
			public object? PeekValue (JniObjectReference reference) => null;
			public T? GetValue<T> (ref JniObjectReference reference, JniObjectReferenceOptions options) => default;
			public object? GetValue (ref JniObjectReference reference, JniObjectReferenceOptions options, Type? targetType = null) => null;
			public void AddPeer (IJavaPeerable value) { }
			public void RemovePeer (IJavaPeerable value) { }
		}

		public partial class JniTypeManager
		{
			public Type? GetType (JniTypeSignature typeSignature) => null;
		}
	}

	public partial struct JniTypeSignature
	{
		public JniTypeSignature (string? simpleReference, int arrayRank = 0, bool keyword = false)
		{
			SimpleReference = simpleReference;
			ArrayRank = arrayRank;
			IsKeyword = keyword;
		}

		public string? SimpleReference { get; }
		public int ArrayRank { get; }
		public bool IsKeyword { get; }
		public string Name => SimpleReference ?? string.Empty;
		public bool IsValid => SimpleReference != null;
	}

	/// <summary>Static JNI environment entry points: there is no VM, so they return defaults.</summary>
	public static partial class JniEnvironment
	{
		public static JniRuntime Runtime => JniRuntime.CurrentRuntime;
		public static IntPtr EnvironmentPointer => IntPtr.Zero;
		public static bool WithinNewObjectScope => false;

		public static partial class Types
		{
			public static JniObjectReference FindClass (string classname) => default;
			public static bool TryFindClass (string classname, out JniObjectReference instance)
			{
				instance = default;
				return false;
			}
			public static JniObjectReference GetObjectClass (JniObjectReference instance) => default;
			public static JniObjectReference GetSuperclass (JniObjectReference type) => default;
			public static bool IsAssignableFrom (JniObjectReference class1, JniObjectReference class2) => false;
			public static bool IsInstanceOf (JniObjectReference instance, JniObjectReference type) => false;
			public static bool IsSameObject (JniObjectReference object1, JniObjectReference object2) => object1.Handle == object2.Handle;
			public static string? GetJniTypeNameFromClass (JniObjectReference type) => null;
			public static string? GetJniTypeNameFromInstance (JniObjectReference instance) => null;
		}

		public static partial class Strings
		{
			public static JniObjectReference NewString (string? value) => default;
			public static string? ToString (JniObjectReference value) => null;
			public static string? ToString (ref JniObjectReference value, JniObjectReferenceOptions transfer) => null;
			public static string? ToString (IntPtr reference) => null;
			public static int GetStringLength (JniObjectReference stringInstance) => 0;
		}

		public static partial class References
		{
			public static JniObjectReference NewGlobalRef (JniObjectReference instance) => instance;
			public static JniObjectReference NewLocalRef (JniObjectReference instance) => instance;
			public static void DeleteGlobalRef (IntPtr instance) { }
			public static void DeleteLocalRef (IntPtr instance) { }
			public static int GetIdentityHashCode (JniObjectReference value) => 0;
		}

		public static partial class Exceptions
		{
			public static JniObjectReference ExceptionOccurred () => default;
			public static void ExceptionClear () { }
			public static bool ExceptionCheck () => false;
			public static void Throw (JniObjectReference toThrow) { }
		}

		public static partial class InstanceMethods
		{
			public static unsafe void CallVoidMethod (JniObjectReference instance, JniMethodInfo method, JniArgumentValue* args) { }
			public static unsafe JniObjectReference CallObjectMethod (JniObjectReference instance, JniMethodInfo method, JniArgumentValue* args) => default;
			public static unsafe bool CallBooleanMethod (JniObjectReference instance, JniMethodInfo method, JniArgumentValue* args) => default;
			public static unsafe int CallIntMethod (JniObjectReference instance, JniMethodInfo method, JniArgumentValue* args) => default;
			public static unsafe long CallLongMethod (JniObjectReference instance, JniMethodInfo method, JniArgumentValue* args) => default;
			public static JniMethodInfo GetMethodID (JniObjectReference type, string name, string signature) => new JniMethodInfo (name, signature, IntPtr.Zero, false);
		}

		public static partial class StaticMethods
		{
			public static unsafe void CallStaticVoidMethod (JniObjectReference type, JniMethodInfo method, JniArgumentValue* args) { }
			public static unsafe JniObjectReference CallStaticObjectMethod (JniObjectReference type, JniMethodInfo method, JniArgumentValue* args) => default;
			public static unsafe bool CallStaticBooleanMethod (JniObjectReference type, JniMethodInfo method, JniArgumentValue* args) => default;
			public static unsafe int CallStaticIntMethod (JniObjectReference type, JniMethodInfo method, JniArgumentValue* args) => default;
			public static unsafe long CallStaticLongMethod (JniObjectReference type, JniMethodInfo method, JniArgumentValue* args) => default;
			public static JniMethodInfo GetStaticMethodID (JniObjectReference type, string name, string signature) => new JniMethodInfo (name, signature, IntPtr.Zero, true);
		}

		public static partial class Object
		{
			public static JniObjectReference AllocObject (JniObjectReference type) => default;
			public static unsafe JniObjectReference NewObject (JniObjectReference type, JniMethodInfo method, JniArgumentValue* args) => default;
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = true)]
	// AllowMultiple: a type merged from two partial copies may carry it twice.
	public sealed partial class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed partial class JniTypeSignatureAttribute : Attribute
	{
		public JniTypeSignatureAttribute (string simpleReference)
		{
			SimpleReference = simpleReference;
		}

		public string SimpleReference { get; }
		public int ArrayRank { get; set; }
		public bool IsKeyword { get; set; }
		public bool GenerateJavaPeer { get; set; } = true;
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed partial class JavaCallableAttribute : Attribute
	{
		public JavaCallableAttribute () { }
		public JavaCallableAttribute (string name) { Name = name; }
		public string? Name { get; }
		public string? Signature { get; set; }
	}

	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JniAddNativeMethodRegistrationAttribute : Attribute
	{
	}

	public partial struct JniNativeMethodRegistration
	{
		public string Name;
		public string Signature;
		public Delegate Marshaler;

		public JniNativeMethodRegistration (string name, string signature, Delegate marshaler)
		{
			Name = name;
			Signature = signature;
			Marshaler = marshaler;
		}
	}

	/// <summary>
	/// Java-to-managed type lookup used by the generated __TypeRegistrations classes. The table
	/// logic is plain managed code and works without a VM.
	/// </summary>
	public static partial class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type?>> packageLookup = new Dictionary<string, Converter<string, Type?>> (StringComparer.Ordinal);

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("`packages` and `lookups` arrays must have same number of elements.");
			lock (packageLookup) {
				for (int i = 0; i < packages.Length; i++)
					packageLookup [packages [i]] = lookups [i]!;
			}
		}

		public static void RegisterPackage (string package, Converter<string, Type> lookup)
		{
			RegisterPackages (new [] { package }, new [] { lookup });
		}

		/// <summary>Each mapping is "java/name:Managed.Name"; returns the managed name for javaType, or null.</summary>
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			foreach (var m in mappings) {
				int colon = m.IndexOf (':');
				if (colon == javaType.Length && string.CompareOrdinal (m, 0, javaType, 0, colon) == 0)
					return m.Substring (colon + 1);
			}
			return null;
		}

		/// <summary>Finds the managed type registered for a Java class name such as "com/example/Foo".</summary>
		public static Type? GetJavaToManagedType (string class_name)
		{
			int slash = class_name.LastIndexOf ('/');
			string package = slash < 0 ? string.Empty : class_name.Substring (0, slash);
			Converter<string, Type?>? lookup;
			lock (packageLookup) {
				if (!packageLookup.TryGetValue (package, out lookup))
					return null;
			}
			return lookup (class_name);
		}

		public static Type? GetJavaPeer (string jniName) => GetJavaToManagedType (jniName);
	}

	/// <summary>
	/// Keeps one listener implementor per event source and adds/removes C# event handlers on it
	/// (pure managed logic; works without a VM).
	/// </summary>
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (
				ref WeakReference? implementor,
				Func<TImplementor> creator,
				Action<TInterface> setListener,
				Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor? impl = null;
			if (implementor == null || !TryGetTarget (implementor, out impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl!);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (
				ref WeakReference? implementor,
				Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener,
				Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor? impl = null;
			if (implementor == null || !TryGetTarget (implementor, out impl))
				return;
			remove (impl!);
			if (empty (impl!)) {
				unsetListener (impl!);
				impl!.Dispose ();
				implementor = null;
			}
		}

		static bool TryGetTarget<TImplementor> (WeakReference reference, out TImplementor? target)
			where TImplementor : class
		{
			target = reference.Target as TImplementor;
			return target != null;
		}
	}

	/// <summary>Casts between Java peers. Without a VM only a managed cast is possible.</summary>
	public static partial class JavaObjectExtensions
	{
		public static TResult? JavaCast<TResult> (Android.Runtime.IJavaObject? instance)
			where TResult : class, Android.Runtime.IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult r)
				return r;
			throw new InvalidCastException ("Unable to convert instance of type '" + instance.GetType ().FullName + "' to type '" + typeof (TResult).FullName + "'.");
		}
	}
}

// Stand-in for what the Java side holds (host). The Kotlin BaseViewModel keeps one LiveData per getter
// (requestLogin, requestTargetActivity, ...) and hands out the same one each time: with no Java VM the generated
// getters would answer null, so this keeps one per view model and getter. The UI library's static helpers that
// must keep what they are given are carried out by their stand-ins (HostClasses). Java strings and objects
// handed across get handles that lead back to them.
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, Java.Lang.Object>> heldLiveData = new ();

			static JniObjectReference HeldLiveData (string encodedMember, IJavaPeerable self)
			{
				if (self == null || !encodedMember.StartsWith ("get", StringComparison.Ordinal))
					return default;
				// A read-only LiveData getter (getX) hands out the MutableLiveData behind it (getMutableX), as Kotlin's
				// backing properties do.
				if (encodedMember.EndsWith (".()Landroidx/lifecycle/LiveData;", StringComparison.Ordinal))
					encodedMember = "getMutable" + encodedMember.Substring (3, encodedMember.IndexOf ('.') - 3) + ".()Landroidx/lifecycle/MutableLiveData;";
				Func<Java.Lang.Object>? create = encodedMember.Substring (encodedMember.IndexOf (')') + 1) switch {
					"Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;" => () => new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent (),
					"Landroidx/lifecycle/MutableLiveData;" => () => new AndroidX.Lifecycle.MutableLiveData (),
					_ => null,
				};
				if (create == null || !encodedMember.Contains (".()", StringComparison.Ordinal))
					return default;
				var held = heldLiveData.GetOrCreateValue (self);
				Java.Lang.Object value;
				lock (held) {
					if (!held.TryGetValue (encodedMember, out value!))
						held [encodedMember] = value = create ();
				}
				return new JniObjectReference (Java.Lang.Object.Hold (value), JniObjectReferenceType.Local);
			}
		}

		public sealed partial class JniStaticMethods
		{
			// The stand-ins that carry out a Java class's static methods, by JNI class name: they get the
			// method's name and its arguments' raw values.
			public static readonly ConcurrentDictionary<string, Func<string, long[], object?>> HostClasses = new ();

			unsafe object? Host (string encodedMember, JniArgumentValuePtr? parameters)
			{
				if (!HostClasses.TryGetValue (Members.JniPeerTypeName, out var host))
					return null;
				var dot = encodedMember.IndexOf ('.');
				var signature = encodedMember.Substring (dot + 2, encodedMember.IndexOf (')') - dot - 2);
				var args = new List<long> ();
				for (int i = 0; i < signature.Length; i++) {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					args.Add (parameters.HasValue ? parameters.Value.Pointer [args.Count].Raw : 0);
				}
				return host (encodedMember.Substring (0, dot), args.ToArray ());
			}

			static JniObjectReference ToReference (object? value) => value switch {
				string text => new JniObjectReference (Android.Runtime.JNIEnv.NewString (text), JniObjectReferenceType.Local),
				Java.Lang.Object peer => new JniObjectReference (Java.Lang.Object.Hold (peer), JniObjectReferenceType.Local),
				_ => default,
			};
		}
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		static readonly ConcurrentDictionary<IntPtr, Object> heldPeers = new ();
		static readonly ConditionalWeakTable<Object, object> heldHandles = new ();
		static long lastHeldHandle;

		internal static IntPtr NewHandle () => (IntPtr) System.Threading.Interlocked.Increment (ref lastHeldHandle);

		// The handle that leads GetObject back to this peer.
		internal static IntPtr Hold (Object peer)
		{
			var handle = (IntPtr) heldHandles.GetValue (peer, p => {
				var h = NewHandle ();
				heldPeers [h] = p;
				return h;
			});
			return handle;
		}

		static T? Held<T> (IntPtr handle) where T : class => heldPeers.TryGetValue (handle, out var peer) ? peer as T : null;
	}
}

namespace Java.Interop
{
	public partial struct JniArgumentValue
	{
		internal long Raw => value;
	}
}

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static readonly ConcurrentDictionary<IntPtr, string> heldStrings = new ();

		static IntPtr HoldString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			var handle = Java.Lang.Object.NewHandle ();
			heldStrings [handle] = text;
			return handle;
		}

		static string? HeldString (IntPtr handle, JniHandleOwnership transfer) =>
			transfer == JniHandleOwnership.TransferLocalRef ? (heldStrings.TryRemove (handle, out var text) ? text : null)
				: heldStrings.TryGetValue (handle, out var kept) ? kept : null;
	}
}

// Stand-in for what the Java side holds (host), for the home, live TV and guide screens: the instance methods of the
// classes registered in JniInstanceMethods.HostClasses (Java.Interop.cs) are carried out for virtual
// calls and object, int and long results too; an object handed to Java as an argument gets a handle that leads back
// to it; and the Kotlin UI library's model classes (mobi/valrora/bellelin/pxtvui/models/...) keep what their setters
// are given and hand it back from their getters, as the Kotlin properties do.
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			unsafe JniObjectReference HostObject (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) =>
				(Host (encodedMember, self, parameters) is var result && result is Kept kept ? (object?) kept.Text ?? kept.Peer : result) switch {
					string text => new JniObjectReference (JNIEnv.NewString (text), JniObjectReferenceType.Local),
					Java.Lang.Object peer => new JniObjectReference (Java.Lang.Object.Hold (peer), JniObjectReferenceType.Local),
					_ => HeldLiveData (encodedMember, self),
				};

			unsafe long HostNumber (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) =>
				Host (encodedMember, self, parameters) is Kept kept ? kept.Raw : default;

			const string Models = "mobi/valrora/bellelin/pxtvui/models/";

			// A model class (by its Java name, as the bindings register it) keeps what its setters are given.
			static Func<IJavaPeerable, string, long[], object?>? ModelHost (string javaName) =>
				javaName.StartsWith (Models, StringComparison.Ordinal) ? Bean : null;

			// A value handed to a setter: its raw value (a primitive) and, where the raw value is a handle, the string
			// or object it leads to (read at once: a string's handle is released after the call).
			public sealed record Kept (long Raw, string? Text, Java.Lang.Object? Peer);

			static readonly ConditionalWeakTable<IJavaPeerable, ConcurrentDictionary<string, Kept>> beans = new ();

			// A model's property: setX(value) keeps the value, getX() hands it back, isX() as a boolean.
			public static object? ModelBean (IJavaPeerable self, string method, long [] args) => Bean (self, method, args);

			static object? Bean (IJavaPeerable self, string method, long [] args)
			{
				var values = beans.GetOrCreateValue (self);
				if (method == "<init>") {
					KeepConstructorArguments (self, values, args);
					return null;
				}
				if (method.StartsWith ("set", StringComparison.Ordinal) && args.Length == 1) {
					var handle = (IntPtr) args [0];
					values [method.Substring (3)] = new Kept (args [0], JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer),
						Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.DoNotTransfer));
					return null;
				}
				if (method.StartsWith ("is", StringComparison.Ordinal))
					return values.TryGetValue (method.Substring (2), out var flag) || values.TryGetValue (method, out flag) ? flag.Raw != 0 : null;
				if (method.StartsWith ("get", StringComparison.Ordinal) && values.TryGetValue (method.Substring (3), out var value))
					return value;
				return null;
			}
		}
	}

	public partial struct JniArgumentValue
	{
		// An object the app made itself has no Java handle: it gets one that leads back to it.
		static long HandleOf (IJavaPeerable? value) =>
			value == null ? 0 : value.PeerReference.Handle != IntPtr.Zero ? (long) value.PeerReference.Handle
				: value is Java.Lang.Object peer ? (long) Java.Lang.Object.Hold (peer) : 0;
	}
}

namespace Android.Runtime
{
	// A list handed to Java (JavaList<T>.ToLocalJniHandle): its handle leads back to the list.
	public sealed partial class HeldItems : Java.Lang.Object
	{
		public HeldItems (object items) => Items = items;

		public object Items { get; }
	}
}

// Stand-in for Java instance methods whose Java object must keep what it is given (host): as JniStaticMethods.HostClasses
// does for static methods, a stand-in registered here by JNI class name carries out a class's non-virtual instance
// methods; it gets the object, the method's name and its arguments' raw values. Other calls keep answering the default.
// A Java enum's constants (static fields of the enum's own type) are one object each, the same on every read, that
// knows its name (Enum.name()/toString()), so the app's comparisons and switches over them work.
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			public static readonly ConcurrentDictionary<string, Func<IJavaPeerable, string, long[], object?>> HostClasses = new ();

			unsafe object? Host (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters)
			{
				var host = HostClasses.TryGetValue (Members.JniPeerTypeName, out var registered) ? registered : ModelHost (Members.JniPeerTypeName);
				if (self == null || host == null)
					return null;
				var dot = encodedMember.IndexOf ('.');
				var signature = encodedMember.Substring (dot + 2, encodedMember.IndexOf (')') - dot - 2);
				var args = new List<long> ();
				for (int i = 0; i < signature.Length; i++) {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					args.Add (parameters.HasValue ? parameters.Value.Pointer [args.Count].Raw : 0);
				}
				return host (self, encodedMember.Substring (0, dot), args.ToArray ());
			}
		}

		public sealed partial class JniStaticFields
		{
			static readonly ConcurrentDictionary<(Type, string), Java.Lang.Enum> constants = new ();

			JniObjectReference EnumConstant (string encodedMember)
			{
				var dot = encodedMember.IndexOf ('.');
				var type = Members.ManagedPeerType;
				if (dot < 0 || encodedMember.Substring (dot + 1) != $"L{Members.JniPeerTypeName};" || !typeof (Java.Lang.Enum).IsAssignableFrom (type) || type.IsAbstract)
					return default;
				var name = encodedMember.Substring (0, dot);
				var constant = constants.GetOrAdd ((type, name), key => {
					var value = (Java.Lang.Enum) Activator.CreateInstance (key.Item1, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object [] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null)!;
					value.ConstantName = key.Item2;
					value.KeepOwnHandle ();
					return value;
				});
				return new JniObjectReference (Java.Lang.Object.Hold (constant), JniObjectReferenceType.Local);
			}
		}
	}
}

namespace Java.Lang
{
	public abstract partial class Enum
	{
		internal string? ConstantName { get; set; }

		public override string? ToString () => ConstantName ?? base.ToString ();
	}
}

// Stand-in for the state the UI library's state holders keep on the Java side (host, Kotlin: the cast player state
// holder). For a class named in StateHolders, each no-argument LiveData getter (playingItem, videoLength, ...) hands
// out one LiveData per object and getter, and each setter of a boolean or an int (setVideoLength, ...) posts its
// value to the LiveData of the getter it names. Objects passed to a setter do not cross (no Java handle leads back
// to them), so those LiveData keep their last value.
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			public static readonly ConcurrentDictionary<string, bool> StateHolders = new ();

			static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, AndroidX.Lifecycle.MutableLiveData>> heldState = new ();

			AndroidX.Lifecycle.MutableLiveData? State (IJavaPeerable self, string getter)
			{
				if (self == null || !StateHolders.ContainsKey (Members.JniPeerTypeName))
					return null;
				var held = heldState.GetOrCreateValue (self);
				lock (held) {
					if (!held.TryGetValue (getter, out var liveData))
						held [getter] = liveData = new AndroidX.Lifecycle.MutableLiveData ();
					return liveData;
				}
			}

			JniObjectReference HeldState (string encodedMember, IJavaPeerable self)
			{
				if (!StateHolders.ContainsKey (Members.JniPeerTypeName) || !encodedMember.EndsWith (".()Landroidx/lifecycle/LiveData;", StringComparison.Ordinal))
					return default;
				var liveData = State (self, encodedMember.Substring (0, encodedMember.IndexOf ('.')));
				return liveData == null ? default : new JniObjectReference (Java.Lang.Object.Hold (liveData), JniObjectReferenceType.Local);
			}

			unsafe void HeldStateSetter (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters)
			{
				if (!StateHolders.ContainsKey (Members.JniPeerTypeName) || !parameters.HasValue
				    || !encodedMember.StartsWith ("set", StringComparison.Ordinal) || encodedMember.IndexOf ('.') < 4)
					return;
				var name = encodedMember.Substring (3, encodedMember.IndexOf ('.') - 3);
				var getter = char.ToLowerInvariant (name [0]) + name.Substring (1);
				Java.Lang.Object? value = encodedMember.Substring (encodedMember.IndexOf ('.') + 1) switch {
					"(Z)V" => new Java.Lang.Boolean (parameters.Value.Pointer [0].Raw != 0),
					"(I)V" => new Java.Lang.Integer ((int) parameters.Value.Pointer [0].Raw),
					_ => null,
				};
				if (value != null)
					State (self, getter)?.PostValue (value);
			}
		}
	}
}

// Stand-in for what the Java side holds (host), for the home screen's swimlanes: a Kotlin UI library model made through
// its constructor (mobi/valrora/bellelin/pxtvui/models/..., e.g. Swimlane(id, displayName, contentList, swimlaneType))
// keeps the constructor's arguments as its properties, as a Kotlin class's constructor properties do: the getter named
// after a parameter (getId, getDisplayName, ...) hands it back. The binding's constructor with that many parameters
// names them. A Java enum constant (Java.Interop.cs) has its own handle, which leads back to it, so a binding
// that hands it across by its Handle (a constructor's argument, a setter's value) hands the constant itself.
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			static void KeepConstructorArguments (IJavaPeerable self, ConcurrentDictionary<string, Kept> values, long [] args)
			{
				var type = self.GetType ();
				while (type != null && type.GetCustomAttributes<RegisterAttribute> (false).All (r => !r.Name.StartsWith (Models, StringComparison.Ordinal)))
					type = type.BaseType;
				var constructors = type?.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.Where (c => c.GetCustomAttribute<RegisterAttribute> () != null && c.GetParameters ().Length == args.Length).ToList ();
				if (constructors?.Count != 1)
					return;
				var parameters = constructors [0].GetParameters ();
				for (int i = 0; i < args.Length; i++) {
					var name = parameters [i].Name!;
					var handle = (IntPtr) args [i];
					values [char.ToUpperInvariant (name [0]) + name.Substring (1)] = new Kept (args [i], JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer),
						Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.DoNotTransfer));
				}
			}
		}
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		internal void KeepOwnHandle () => SetHandle (Hold (this), Android.Runtime.JniHandleOwnership.DoNotTransfer);
	}
}

// Stand-in for Java instance fields whose value the Java object keeps (host): as JniInstanceMethods.HostClasses does for
// methods, a stand-in registered here by JNI class name answers an object field's value (by the field's name); other
// fields keep answering the default. A java.util.Map value is handed over as a held .NET dictionary
// (Android.Runtime.JavaDictionary.FromJniHandle leads back to it).
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceFields
		{
			public static readonly ConcurrentDictionary<string, Func<IJavaPeerable, string, object?>> HostClasses = new ();

			JniObjectReference HostField (string encodedMember, IJavaPeerable self)
			{
				if (self == null || !HostClasses.TryGetValue (Members.JniPeerTypeName, out var host))
					return default;
				var value = host (self, encodedMember.Substring (0, Math.Max (0, encodedMember.IndexOf ('.'))));
				return value switch {
					Java.Lang.Object peer => new JniObjectReference (Java.Lang.Object.Hold (peer), JniObjectReferenceType.Local),
					System.Collections.IDictionary map => new JniObjectReference (Java.Lang.Object.Hold (new Android.Runtime.HeldItems (map)), JniObjectReferenceType.Local),
					_ => default,
				};
			}
		}
	}
}
