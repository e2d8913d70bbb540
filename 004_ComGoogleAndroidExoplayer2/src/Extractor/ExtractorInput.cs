using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Extractor {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']"
    [Register("com/google/android/exoplayer2/extractor/ExtractorInput", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker")]
    public interface IExtractorInput : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='getDataSource' and count(parameter)=0]"
        global::Com.Google.Android.Exoplayer2.Upstream.IDataSource DataSource
        {
            // DataSource binds getDataSource and returns the interface type. The Java object is
            // reached through the invoker named in the Register attribute, so the type and
            // assembly names here must match.
            [Register("getDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetGetDataSourceHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='getLength' and count(parameter)=0]"
        long Length
        {
            // Length is a Java long, J in the descriptor, so it maps to a 64-bit long. Narrowing
            // it to int would cut off streams larger than int.MaxValue bytes.
            [Register("getLength", "()J", "GetGetLengthHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='getPeekPosition' and count(parameter)=0]"
        long PeekPosition
        {
            // PeekPosition and Position are separate values. The interface has Peek,
            // AdvancePeekPosition and ResetPeekPosition to move the peek position and Read,
            // ReadFully and Skip for reading, so keep the two getters distinct. Both are bound as
            // "()J" and return long.
            [Register("getPeekPosition", "()J", "GetGetPeekPositionHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='getPosition' and count(parameter)=0]"
        long Position
        {
            // Position binds getPosition. The overloads below share Java names and differ only in
            // their descriptors, for example "(I)V" against "(IZ)Z" and "([BII)V" against
            // "([BIIZ)Z". The descriptor in each Register attribute is what tells them apart at
            // the JNI level, so each must stay paired with its matching .NET overload.
            [Register("getPosition", "()J", "GetGetPositionHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='advancePeekPosition' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("advancePeekPosition", "(I)V", "GetAdvancePeekPosition_IHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        void AdvancePeekPosition(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='advancePeekPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
        [Register("advancePeekPosition", "(IZ)Z", "GetAdvancePeekPosition_IZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        bool AdvancePeekPosition(int p0, bool p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='peek' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("peek", "([BII)I", "GetPeek_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        int Peek(byte[] p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='peekFully' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("peekFully", "([BII)V", "GetPeekFully_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        void PeekFully(byte[] p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='peekFully' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
        [Register("peekFully", "([BIIZ)Z", "GetPeekFully_arrayBIIZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        bool PeekFully(byte[] p0, int p1, int p2, bool p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        int Read(byte[] p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='readFully' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("readFully", "([BII)V", "GetReadFully_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        void ReadFully(byte[] p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='readFully' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
        [Register("readFully", "([BIIZ)Z", "GetReadFully_arrayBIIZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        bool ReadFully(byte[] p0, int p1, int p2, bool p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='resetPeekPosition' and count(parameter)=0]"
        [Register("resetPeekPosition", "()V", "GetResetPeekPositionHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        void ResetPeekPosition();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='setRetryPosition' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='E extends java.lang.Throwable']]"
        [Register("setRetryPosition", "(JLjava/lang/Throwable;)V", "GetSetRetryPosition_JLjava_lang_Throwable_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Throwable"})]
        void SetRetryPosition(long p0, global::Java.Lang.Object p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='skip' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("skip", "(I)I", "GetSkip_IHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        int Skip(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='skipFully' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("skipFully", "(I)V", "GetSkipFully_IHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        void SkipFully(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='ExtractorInput']/method[@name='skipFully' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
        [Register("skipFully", "(IZ)Z", "GetSkipFully_IZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, SolraLor.Exo.Core.Bindings")]
        bool SkipFully(int p0, bool p1);

    }
}
