/*
 * Binds a generic Java data-access interface whose operations return their results directly. It
 * can read all elements or those chosen by its arguments, delete all or some, and insert one or
 * many. The Java type parameter T does not reach the C# side. Elements therefore travel as
 * Java.Lang.Object, lists travel as non-generic IList, and numeric results come back as nullable
 * boxed Java Integer or Long.
 */
using Android.Runtime;

namespace Com.Zentemex.Zenrotra.Lib6.Persistence.Dao;

[Register("com/zentemex/zenrotra/lib6/persistence/dao/DAO", "", "Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker")]
[global::Java.Interop.JavaTypeParametersAttribute(new[] { "T" })]
public interface IDAO : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    global::System.Collections.IList All
    {
        [Register("getAll", "()Ljava/util/List;", "GetGetAllHandler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
        get;
    }

    // Returns a boxed java.lang.Integer that may be null, so callers must check it before
    // unboxing.
    [Register("deleteAll", "()Ljava/lang/Integer;", "GetDeleteAllHandler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
    global::Java.Lang.Integer? DeleteAll();

    [Register("deleteElement", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/Integer;", "GetDeleteElement_Ljava_lang_String_arrayLjava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
    global::Java.Lang.Integer? DeleteElement(string p0, string[] p1);

    // The names p0 to p5 carry no meaning in the binding. Arguments must follow the JNI
    // signature's order: two string arrays, then four strings.
    [Register("getElement", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "GetGetElement_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
    global::Java.Lang.Object? GetElement(string[] p0, string[] p1, string p2, string p3, string p4, string p5);

    [Register("getElements", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGetElements_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
    global::System.Collections.IList GetElements(string[] p0, string[] p1, string p2, string p3, string p4, string p5);

    // The IList is converted to a java.util.List for the call, and the result is a nullable boxed
    // Long.
    [Register("insertElements", "(Ljava/util/List;)Ljava/lang/Long;", "GetInsertElements_Ljava_util_List_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
    global::Java.Lang.Long? InsertElements(global::System.Collections.IList p0);

    [Register("insertNewElement", "(Ljava/lang/Object;)Ljava/lang/Long;", "GetInsertNewElement_Ljava_lang_Object_Handler:Com.Zentemex.Zenrotra.Lib6.Persistence.Dao.IDAOInvoker, ZenroTra.Bindings")]
    global::Java.Lang.Long? InsertNewElement(global::Java.Lang.Object p0);
}
