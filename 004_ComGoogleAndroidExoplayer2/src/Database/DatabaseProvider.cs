/*
 * Exposes a Java database-provider interface to C#, with two getters that return Android
 * SQLiteDatabase objects and one string constant. The Register attributes tie each member to its
 * Java name and JNI signature. The constant is a C# literal, so editing it here does not change
 * the value on the Java side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Database {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.database']/interface[@name='DatabaseProvider']"
    [Register("com/google/android/exoplayer2/database/DatabaseProvider", "", "Com.Google.Android.Exoplayer2.Database.IDatabaseProviderInvoker")]
    public interface IDatabaseProvider : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.database']/interface[@name='DatabaseProvider']/field[@name='TABLE_PREFIX']"
        [Register("TABLE_PREFIX")]
        public const string TablePrefix = (string) "ExoPlayer";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.database']/interface[@name='DatabaseProvider']/method[@name='getReadableDatabase' and count(parameter)=0]"
        global::Android.Database.Sqlite.SQLiteDatabase ReadableDatabase
        {
            // Binds the getter to getReadableDatabase. The signature
            // ()Landroid/database/sqlite/SQLiteDatabase; means no arguments and a SQLiteDatabase
            // result.
            [Register("getReadableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "GetGetReadableDatabaseHandler:Com.Google.Android.Exoplayer2.Database.IDatabaseProviderInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.database']/interface[@name='DatabaseProvider']/method[@name='getWritableDatabase' and count(parameter)=0]"
        global::Android.Database.Sqlite.SQLiteDatabase WritableDatabase
        {
            // Same shape as ReadableDatabase, but bound to getWritableDatabase; only the Java
            // method name differs.
            [Register("getWritableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "GetGetWritableDatabaseHandler:Com.Google.Android.Exoplayer2.Database.IDatabaseProviderInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }
    }
}
