/*
 * Binds three Java interfaces for a data source that reports its results through listeners. Every
 * IDataSource operation (delete, read, insert) returns void. Each takes an IQuerySuccessListener,
 * whose OnQueryResolved receives the outcome as a Java object. Each also has a second overload
 * that adds an IQueryUnsuccessListener, whose OnQueryUnresolved receives a Java exception. Callers
 * pass listener implementations and act inside those callbacks rather than on a return value,
 * while each Register attribute ties a member to its Java method, JNI signature and invoker
 * handler.
 */
using System;

namespace Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource;

/// <summary>
/// The Java type is generic in T, but this C# interface is not. Elements and results therefore
/// cross as Java.Lang.Object, and the list overloads use non-generic IList.
/// </summary>
[global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/persistence/datasource/DataSource", "", "Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker")]
[global::Java.Interop.JavaTypeParametersAttribute(new[] { "T" })]
public interface IDataSource : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{
	// Both Java overloads are named deleteAll, and only the JNI signature in the second Register
	// argument tells them apart. That string must stay in step with the Java declaration.
	[global::Android.Runtime.Register("deleteAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void DeleteAll(global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0);

	// This is the same call as the one-listener form, with an added listener whose callback takes
	// a java.lang.Exception.
	[global::Android.Runtime.Register("deleteAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void DeleteAll(global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p1);

	// The element is passed as a raw Java object. Nothing in this declaration checks that it
	// matches the Java type argument T.
	[global::Android.Runtime.Register("deleteElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetDeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void DeleteElement(global::Java.Lang.Object? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1);

	[global::Android.Runtime.Register("deleteElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetDeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void DeleteElement(global::Java.Lang.Object? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p2);

	// Nothing is returned directly. Whatever is read reaches the caller only through
	// OnQueryResolved as a Java.Lang.Object, which the caller has to cast or convert.
	[global::Android.Runtime.Register("getAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void GetAll(global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0);

	// This overload adds a second listener whose callback takes the exception form of the outcome.
	[global::Android.Runtime.Register("getAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void GetAll(global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p1);

	// Unlike IDAO.GetElement, this takes no selection arguments, only listeners. The implementing
	// object alone decides which element it yields.
	[global::Android.Runtime.Register("getElement", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void GetElement(global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0);

	[global::Android.Runtime.Register("getElement", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void GetElement(global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p1);

	// The signature maps the IList argument to java.util.List. Nullable annotations allow null for
	// the list and for both listeners, and this declaration does not check for null.
	[global::Android.Runtime.Register("insertElements", "(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void InsertElements(global::System.Collections.IList? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1);

	[global::Android.Runtime.Register("insertElements", "(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void InsertElements(global::System.Collections.IList? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p2);

	// This is the single-object counterpart of InsertElements and uses the same listener pairing.
	[global::Android.Runtime.Register("insertNewElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetInsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void InsertNewElement(global::Java.Lang.Object? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1);

	[global::Android.Runtime.Register("insertNewElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetInsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSourceInvoker, ZenroTra.Bindings")]
	void InsertNewElement(global::Java.Lang.Object? p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p2);
}

/// <summary>
/// The interface is generic in T on the Java side, yet OnQueryResolved here sees only
/// Java.Lang.Object. A result therefore has to be cast to the type the operation produced.
/// </summary>
[global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener", "", "Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListenerInvoker")]
[global::Java.Interop.JavaTypeParametersAttribute(new[] { "T" })]
public interface IQuerySuccessListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{
	// The argument is declared nullable, so a result may arrive as null.
	[global::Android.Runtime.Register("onQueryResolved", "(Ljava/lang/Object;)V", "GetOnQueryResolved_Ljava_lang_Object_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListenerInvoker, ZenroTra.Bindings")]
	void OnQueryResolved(global::Java.Lang.Object? p0);
}

/// <summary>
/// This interface is not generic, because its only callback handles an exception rather than data
/// of type T.
/// </summary>
[global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener", "", "Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListenerInvoker")]
public interface IQueryUnsuccessListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The failure arrives as a nullable Java.Lang.Exception argument, so the handler should
	/// tolerate null.
	/// </summary>
	[global::Android.Runtime.Register("onQueryUnresolved", "(Ljava/lang/Exception;)V", "GetOnQueryUnresolved_Ljava_lang_Exception_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListenerInvoker, ZenroTra.Bindings")]
	void OnQueryUnresolved(global::Java.Lang.Exception? p0);
}
