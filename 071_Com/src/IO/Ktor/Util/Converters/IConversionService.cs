/*
 * Binds Ktor's ConversionService, which converts between a typed value and a list of strings in
 * both directions. The target type for parsing is passed as a TypeInfo.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Java.Lang;
using IO.Ktor.Util.Reflect;

namespace IO.Ktor.Util.Converters;

[global::Android.Runtime.RegisterAttribute ("io/ktor/util/converters/ConversionService", "", "IO.Ktor.Util.Converters.IConversionServiceInvoker")]
public partial interface IConversionService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The Java List parameter appears as IList&lt;string&gt;. The result is an untyped Java object
	/// that the caller casts to the type described by the TypeInfo.
	/// </summary>
	[Register ("fromValues", "(Ljava/util/List;Lio/ktor/util/reflect/TypeInfo;)Ljava/lang/Object;", "GetFromValues_Ljava_util_List_Lio_ktor_util_reflect_TypeInfo_Handler:IO.Ktor.Util.Converters.IConversionServiceInvoker, VelreVia.Shared.Bindings")]
	Java.Lang.Object? FromValues (IList<string>? values, TypeInfo? type);

	/// <summary>
	/// The reverse of FromValues: it turns one value into a list of strings.
	/// </summary>
	[Register ("toValues", "(Ljava/lang/Object;)Ljava/util/List;", "GetToValues_Ljava_lang_Object_Handler:IO.Ktor.Util.Converters.IConversionServiceInvoker, VelreVia.Shared.Bindings")]
	IList<string>? ToValues (Java.Lang.Object? value);
}
