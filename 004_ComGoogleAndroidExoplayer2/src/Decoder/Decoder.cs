/*
 * Binds a generic Java decoder interface, whose type parameters are I, O and E extends
 * java.lang.Exception, to C#. The binding erases those parameters, so dequeued input and output
 * buffers come back as Java.Lang.Object and QueueInputBuffer takes a Java.Lang.Object. Callers
 * must cast to the concrete buffer types themselves, because the JavaTypeParameters attribute only
 * records the original names. Each member's Register attribute ties it to a Java method name and
 * JNI signature, such as (Ljava/lang/Object;)V for queueInputBuffer, and names a handler getter on
 * IDecoderInvoker for calls that arrive from Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Decoder;

namespace Com.Google.Android.Exoplayer2.Decoder {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']"
    [Register("com/google/android/exoplayer2/decoder/Decoder", "", "Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[]{"I", "O", "E extends java.lang.Exception"})]
    public interface IDecoder : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='dequeueInputBuffer' and count(parameter)=0]"
        [Register("dequeueInputBuffer", "()Ljava/lang/Object;", "GetDequeueInputBufferHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, SolraLor.Exo.Core.Bindings")]
        global::Java.Lang.Object DequeueInputBuffer();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='dequeueOutputBuffer' and count(parameter)=0]"
        [Register("dequeueOutputBuffer", "()Ljava/lang/Object;", "GetDequeueOutputBufferHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, SolraLor.Exo.Core.Bindings")]
        global::Java.Lang.Object DequeueOutputBuffer();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='flush' and count(parameter)=0]"
        [Register("flush", "()V", "GetFlushHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, SolraLor.Exo.Core.Bindings")]
        void Flush();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='getName' and count(parameter)=0]"
        string Name
        {
            // The property has only a getter, so the Register attribute sits on get and binds it
            // to getName. The signature ()Ljava/lang/String; means no arguments and a
            // java.lang.String result, which appears here as a C# string.
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='queueInputBuffer' and count(parameter)=1 and parameter[1][@type='I']]"
        [Register("queueInputBuffer", "(Ljava/lang/Object;)V", "GetQueueInputBuffer_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, SolraLor.Exo.Core.Bindings")]
        void QueueInputBuffer(global::Java.Lang.Object p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='release' and count(parameter)=0]"
        [Register("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, SolraLor.Exo.Core.Bindings")]
        void Release();

    }
}
