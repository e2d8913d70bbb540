/*
 * Declares .NET for Android binding interfaces through which C# code calls Java types of the
 * kotlinx.serialization library over JNI. Each interface's Register attribute gives the Java
 * type's JNI name and an invoker type the runtime uses to present a Java object as that interface.
 * Each member's Register attribute gives the Java method name, its JNI signature and the handler
 * used for dispatch. Annotation types become interfaces derived from IAnnotation, and Kotlin type
 * parameters are erased to Java.Lang.Object, with JavaTypeParameters keeping the parameter name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Java.Lang.Annotation;

#nullable disable
#pragma warning disable CA1416
#pragma warning disable CS0067
#pragma warning disable CS1591

namespace Kotlinx.Serialization {
/// <summary>
/// Binding for the Serializable annotation. The JNI signature ()Ljava/lang/Class; shows that With
/// takes no arguments and returns a java.lang.Class, which arrives here as a Java.Lang.Class
/// wrapper.
/// </summary>
[global::Android.Runtime.Register("kotlinx/serialization/Serializable", "", "Kotlinx.Serialization.ISerializableInvoker")]
public interface ISerializable : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/annotation[@name='Serializable']/method[@name='with' and count(parameter)=0]"
		[global::Android.Runtime.Register ("with", "()Ljava/lang/Class;", "GetWithHandler:Kotlinx.Serialization.ISerializableInvoker, VelreVia.Shared.Bindings")]

		global::Java.Lang.Class With ();

}
/// <summary>
/// Binding for the generic SerializationStrategy interface. Because T is erased, Serialize takes
/// its value as Java.Lang.Object, matching the Ljava/lang/Object; slot in its JNI signature. It
/// returns void (V), so any output goes through the IEncoder argument. JavaTypeParameters records T
/// so the generic shape of the Java type stays known.
/// </summary>
[global::Android.Runtime.Register("kotlinx/serialization/SerializationStrategy", "", "Kotlinx.Serialization.ISerializationStrategyInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface ISerializationStrategy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='SerializationStrategy']/method[@name='getDescriptor' and count(parameter)=0]"
	public abstract global::Kotlinx.Serialization.Descriptors.ISerialDescriptor Descriptor {
		// The Java getter getDescriptor is exposed as the read-only Descriptor property. That is
		// why the Register attribute sits on the get accessor and not on the property itself. The
		// signature takes no arguments and returns a SerialDescriptor, which is wrapped as
		// ISerialDescriptor.
		[global::Android.Runtime.Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:Kotlinx.Serialization.ISerializationStrategyInvoker, VelreVia.Shared.Bindings")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='SerializationStrategy']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.encoding.Encoder'] and parameter[2][@type='T']]"
	[global::Android.Runtime.Register ("serialize", "(Lkotlinx/serialization/encoding/Encoder;Ljava/lang/Object;)V", "GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler:Kotlinx.Serialization.ISerializationStrategyInvoker, VelreVia.Shared.Bindings")]
	public abstract void Serialize (global::Kotlinx.Serialization.Encoding.IEncoder encoder, global::Java.Lang.Object value);
}
/// <summary>
/// Binding for the Serializer annotation. ForClass reads the annotation's forClass element and
/// returns it as a Java.Lang.Class, per the signature ()Ljava/lang/Class;.
/// </summary>
[global::Android.Runtime.Register("kotlinx/serialization/Serializer", "", "Kotlinx.Serialization.ISerializerInvoker")]
public interface ISerializer : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/annotation[@name='Serializer']/method[@name='forClass' and count(parameter)=0]"
		[global::Android.Runtime.Register ("forClass", "()Ljava/lang/Class;", "GetForClassHandler:Kotlinx.Serialization.ISerializerInvoker, VelreVia.Shared.Bindings")]

		global::Java.Lang.Class ForClass ();

}
[global::Android.Runtime.Register("kotlinx/serialization/StringFormat", "", "Kotlinx.Serialization.IStringFormatInvoker")]
public interface IStringFormat : global::Kotlinx.Serialization.ISerialFormat {

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='StringFormat']/method[@name='decodeFromString' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.DeserializationStrategy'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("decodeFromString", "(Lkotlinx/serialization/DeserializationStrategy;Ljava/lang/String;)Ljava/lang/Object;", "GetDecodeFromString_Lkotlinx_serialization_DeserializationStrategy_Ljava_lang_String_Handler:Kotlinx.Serialization.IStringFormatInvoker, VelreVia.Shared.Bindings")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract global::Java.Lang.Object DecodeFromString (global::Kotlinx.Serialization.IDeserializationStrategy deserializer, string @string);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='StringFormat']/method[@name='encodeToString' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.SerializationStrategy'] and parameter[2][@type='T']]"
	[global::Android.Runtime.Register ("encodeToString", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)Ljava/lang/String;", "GetEncodeToString_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:Kotlinx.Serialization.IStringFormatInvoker, VelreVia.Shared.Bindings")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract string EncodeToString (global::Kotlinx.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object value);
}
/// <summary>
/// Binding for the UseContextualSerialization annotation. The return signature [Ljava/lang/Class;
/// is a Java array of Class, which is marshalled to a Java.Lang.Class array.
/// </summary>
[global::Android.Runtime.Register("kotlinx/serialization/UseContextualSerialization", "", "Kotlinx.Serialization.IUseContextualSerializationInvoker")]
public interface IUseContextualSerialization : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/annotation[@name='UseContextualSerialization']/method[@name='forClasses' and count(parameter)=0]"
		[global::Android.Runtime.Register ("forClasses", "()[Ljava/lang/Class;", "GetForClassesHandler:Kotlinx.Serialization.IUseContextualSerializationInvoker, VelreVia.Shared.Bindings")]

		global::Java.Lang.Class[] ForClasses ();

}
/// <summary>
/// Binding for the UseSerializers annotation. As with ForClasses, SerializerClasses returns a Java
/// Class array, here holding the classes named by the serializerClasses element.
/// </summary>
[global::Android.Runtime.Register("kotlinx/serialization/UseSerializers", "", "Kotlinx.Serialization.IUseSerializersInvoker")]
public interface IUseSerializers : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/annotation[@name='UseSerializers']/method[@name='serializerClasses' and count(parameter)=0]"
		[global::Android.Runtime.Register ("serializerClasses", "()[Ljava/lang/Class;", "GetSerializerClassesHandler:Kotlinx.Serialization.IUseSerializersInvoker, VelreVia.Shared.Bindings")]

		global::Java.Lang.Class[] SerializerClasses ();

}
}

namespace Kotlinx.Serialization.Internal {
	/// <summary>
	/// The Obsolete attribute has no DiagnosticId, so any use raises the standard obsolete warning.
	/// Serializer maps a Java array parameter, [Lkotlinx/serialization/KSerializer;, to a C# params
	/// array. Callers can therefore list serializers as separate arguments, and a call with none
	/// passes an empty array.
	/// </summary>
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("kotlinx/serialization/internal/SerializerFactory", "", "Kotlinx.Serialization.Internal.ISerializerFactoryInvoker")]
public interface ISerializerFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/interface[@name='SerializerFactory']/method[@name='serializer' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.KSerializer...']]"
	[global::Android.Runtime.Register ("serializer", "([Lkotlinx/serialization/KSerializer;)Lkotlinx/serialization/KSerializer;", "GetSerializer_arrayLkotlinx_serialization_KSerializer_Handler:Kotlinx.Serialization.Internal.ISerializerFactoryInvoker, VelreVia.Shared.Bindings")]
	public abstract global::Kotlinx.Serialization.IKSerializer Serializer (params global::Kotlinx.Serialization.IKSerializer[] typeParamsSerializers);
}

}

namespace Kotlinx.Serialization.Json.Internal {
	/// <summary>
	/// Binding for the internal JsonWriter interface. Its Obsolete attribute carries DiagnosticId
	/// XAOBS001, so uses are reported under that id and can be suppressed apart from other obsolete
	/// warnings. The JNI signatures map Java char (C) to the 16-bit C# char and Java long (J) to
	/// the 64-bit C# long. Write and WriteQuoted both take a java.lang.String marshalled from a C#
	/// string, and Release takes no arguments and returns void.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register("kotlinx/serialization/json/internal/JsonWriter", "", "Kotlinx.Serialization.Json.Internal.IJsonWriterInvoker")]
public interface IJsonWriter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/interface[@name='JsonWriter']/method[@name='release' and count(parameter)=0]"
	[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Kotlinx.Serialization.Json.Internal.IJsonWriterInvoker, VelreVia.Shared.Bindings")]
	public abstract void Release ();

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/interface[@name='JsonWriter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("write", "(Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Handler:Kotlinx.Serialization.Json.Internal.IJsonWriterInvoker, VelreVia.Shared.Bindings")]
	public abstract void Write (string p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/interface[@name='JsonWriter']/method[@name='writeChar' and count(parameter)=1 and parameter[1][@type='char']]"
	[global::Android.Runtime.Register ("writeChar", "(C)V", "GetWriteChar_CHandler:Kotlinx.Serialization.Json.Internal.IJsonWriterInvoker, VelreVia.Shared.Bindings")]
	public abstract void WriteChar (char p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/interface[@name='JsonWriter']/method[@name='writeLong' and count(parameter)=1 and parameter[1][@type='long']]"
	[global::Android.Runtime.Register ("writeLong", "(J)V", "GetWriteLong_JHandler:Kotlinx.Serialization.Json.Internal.IJsonWriterInvoker, VelreVia.Shared.Bindings")]
	public abstract void WriteLong (long p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/interface[@name='JsonWriter']/method[@name='writeQuoted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("writeQuoted", "(Ljava/lang/String;)V", "GetWriteQuoted_Ljava_lang_String_Handler:Kotlinx.Serialization.Json.Internal.IJsonWriterInvoker, VelreVia.Shared.Bindings")]
	public abstract void WriteQuoted (string p0);
}
	/// <summary>
	/// Binding for the internal SerialReader interface, marked with the same XAOBS001 diagnostic as
	/// IJsonWriter. Read follows the JNI signature ([CII)I: it takes a char array and two ints and
	/// returns an int. The parameter names p0 to p2 carry no meaning of their own.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register("kotlinx/serialization/json/internal/SerialReader", "", "Kotlinx.Serialization.Json.Internal.ISerialReaderInvoker")]
public interface ISerialReader : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/interface[@name='SerialReader']/method[@name='read' and count(parameter)=3 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("read", "([CII)I", "GetRead_arrayCIIHandler:Kotlinx.Serialization.Json.Internal.ISerialReaderInvoker, VelreVia.Shared.Bindings")]
	public abstract int Read (char[] p0, int p1, int p2);
}
}
