/*
 * Binds a Java factory for ExoPlayer data sources that also declares header and query parameters.
 * The Add methods take a key and a value, and the Clear methods take nothing. The two properties
 * return each set as a string dictionary. It extends ExoPlayer's IDataSource.IFactory and adds a
 * CreateDataSource overload that takes an int data type.
 */
using System;
using System.Collections.Generic;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Solralor.Android.Network
{
    /// <summary>
    /// Because it inherits IDataSource.IFactory, an instance can be passed wherever ExoPlayer
    /// expects a DataSource.Factory. The int overload at the end is an extra entry point on top of
    /// that.
    /// </summary>
    [global::Android.Runtime.Register("com/solralor/android/network/DataSourceFactory", "", "Com.Solralor.Android.Network.IDataSourceFactoryInvoker")]
    public interface IDataSourceFactory : global::Com.Google.Android.Exoplayer2.Upstream.IDataSource.IFactory, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        global::System.Collections.Generic.IDictionary<string, string> HeaderParameter
        {
            // The Java return type is java/util/Map, which this binding exposes as
            // IDictionary<string, string>. AddHeaderParameter and ClearHeaderParameters are the
            // declared members for changing the header entries.
            [global::Android.Runtime.Register("getHeaderParameter", "()Ljava/util/Map;", "GetGetHeaderParameterHandler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
            get;
        }

        global::System.Collections.Generic.IDictionary<string, string> QueryParameter
        {
            // QueryParameter is the query-side counterpart, with the same java/util/Map descriptor
            // and the same dictionary type.
            [global::Android.Runtime.Register("getQueryParameter", "()Ljava/util/Map;", "GetGetQueryParameterHandler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
            get;
        }

        /// <summary>
        /// Both arguments are Java strings, taken as key p0 and then value p1.
        /// </summary>
        [global::Android.Runtime.Register("addHeaderParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeaderParameter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
        void AddHeaderParameter(string p0, string p1);

        /// <summary>
        /// This has the same key-then-value shape as AddHeaderParameter but is registered to the
        /// Java method addQueryParameter.
        /// </summary>
        [global::Android.Runtime.Register("addQueryParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddQueryParameter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
        void AddQueryParameter(string p0, string p1);

        /// <summary>
        /// ClearHeaderParameters takes no arguments and is declared separately from
        /// ClearQueryParameters, so each set can be emptied on its own.
        /// </summary>
        [global::Android.Runtime.Register("clearHeaderParameters", "()V", "GetClearHeaderParametersHandler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
        void ClearHeaderParameters();

        [global::Android.Runtime.Register("clearQueryParameters", "()V", "GetClearQueryParametersHandler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
        void ClearQueryParameters();

        /// <summary>
        /// The IntDef attribute names eight constants on Com.Solralor.Android.Network.Request, from
        /// DataTypeManifest to DataTypeThumbnail, as the intended values. The descriptor (I)
        /// accepts any Java int, so nothing in this signature rejects other numbers. The result is
        /// ExoPlayer's IDataSource.
        /// </summary>
        [global::Android.Runtime.Register("createDataSource", "(I)Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSource_IHandler:Com.Solralor.Android.Network.IDataSourceFactoryInvoker, SolraLor.Bindings")]
        global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource([global::Android.Runtime.IntDef(Type = "Com.Solralor.Android.Network.Request", Fields = new string[] { "DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail" })] int p0);
    }
}
