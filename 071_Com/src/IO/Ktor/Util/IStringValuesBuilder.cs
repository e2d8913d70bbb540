/*
 * Binds Ktor's StringValuesBuilder, an editable map from names to lists of string values. Build
 * turns it into an IStringValues. Callers add with Append, AppendAll and AppendMissing, replace
 * with Set, and delete with Remove, Clear or RemoveKeysWithNoEntries. They read with Get, GetAll,
 * Contains, Names and Entries. CaseInsensitiveName reports how names are matched.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Java.Util;
using Java.Lang;

namespace IO.Ktor.Util;

[global::Android.Runtime.RegisterAttribute ("io/ktor/util/StringValuesBuilder", "", "IO.Ktor.Util.IStringValuesBuilderInvoker")]
public partial interface IStringValuesBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// It has only a getter, so case handling cannot be changed through this interface.
	/// </summary>
	bool CaseInsensitiveName {
		[global::Android.Runtime.RegisterAttribute ("getCaseInsensitiveName", "()Z", "GetGetCaseInsensitiveNameHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")] get;
	}

	/// <summary>
	/// Backed by the Java isEmpty method, which still maps to a property even though its name lacks
	/// the get prefix.
	/// </summary>
	bool IsEmpty {
		[global::Android.Runtime.RegisterAttribute ("isEmpty", "()Z", "GetIsEmptyHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")] get;
	}

	[global::Android.Runtime.RegisterAttribute ("append", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAppend_Ljava_lang_String_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void Append (string? name, string? value);

	/// <summary>
	/// Two overloads share the Java name appendAll and differ only in JNI signature. This one
	/// copies from another StringValues; the next takes a name and a Java Iterable of values.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("appendAll", "(Lio/ktor/util/StringValues;)V", "GetAppendAll_Lio_ktor_util_StringValues_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void AppendAll (global::IO.Ktor.Util.IStringValues? stringValues);

	[global::Android.Runtime.RegisterAttribute ("appendAll", "(Ljava/lang/String;Ljava/lang/Iterable;)V", "GetAppendAll_Ljava_lang_String_Ljava_lang_Iterable_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void AppendAll (string? name, global::Java.Lang.IIterable? values);

	/// <summary>
	/// Overloaded the same way as AppendAll, with a StringValues form and a name-plus-Iterable form
	/// under one Java name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("appendMissing", "(Lio/ktor/util/StringValues;)V", "GetAppendMissing_Lio_ktor_util_StringValues_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void AppendMissing (global::IO.Ktor.Util.IStringValues? stringValues);

	[global::Android.Runtime.RegisterAttribute ("appendMissing", "(Ljava/lang/String;Ljava/lang/Iterable;)V", "GetAppendMissing_Ljava_lang_String_Ljava_lang_Iterable_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void AppendMissing (string? name, global::Java.Lang.IIterable? values);

	/// <summary>
	/// Produces the finished IStringValues, which is declared nullable on the managed side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("build", "()Lio/ktor/util/StringValues;", "GetBuildHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	global::IO.Ktor.Util.IStringValues? Build ();

	[global::Android.Runtime.RegisterAttribute ("clear", "()V", "GetClearHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void Clear ();

	/// <summary>
	/// The one-argument form tests for a name; the two-argument overload tests for a specific name
	/// and value pair.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	bool Contains (string? name);

	[global::Android.Runtime.RegisterAttribute ("contains", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	bool Contains (string? name, string? value);

	/// <summary>
	/// The Java Set of map entries appears as ICollection&lt;IMapEntry&gt;, with one entry per
	/// name.
	/// </summary>
	[Register ("entries", "()Ljava/util/Set;", "GetEntriesHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	ICollection<IMapEntry>? Entries ();

	/// <summary>
	/// Get returns a single string per its signature, while GetAll returns the full list for the
	/// name.
	/// </summary>
	[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	string? Get (string? name);

	[Register ("getAll", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAll_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	IList<string>? GetAll (string? name);

	/// <summary>
	/// The Java Set of names appears as ICollection&lt;string&gt;.
	/// </summary>
	[Register ("names", "()Ljava/util/Set;", "GetNamesHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	ICollection<string>? Names ();

	/// <summary>
	/// This overload returns void. The name-and-value overload returns a bool (Z) that reports
	/// whether anything was removed.
	/// </summary>
	[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void Remove (string? name);

	[Register ("remove", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRemove_Ljava_lang_String_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	bool Remove (string? name, string? value);

	/// <summary>
	/// Drops names whose value lists are empty, which can remain after individual values are
	/// removed.
	/// </summary>
	[Register ("removeKeysWithNoEntries", "()V", "GetRemoveKeysWithNoEntriesHandler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void RemoveKeysWithNoEntries ();

	/// <summary>
	/// Set replaces the values under a name, whereas Append adds alongside existing ones.
	/// </summary>
	[Register ("set", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSet_Ljava_lang_String_Ljava_lang_String_Handler:IO.Ktor.Util.IStringValuesBuilderInvoker, VelreVia.Shared.Bindings")]
	void Set (string? name, string? value);
}
