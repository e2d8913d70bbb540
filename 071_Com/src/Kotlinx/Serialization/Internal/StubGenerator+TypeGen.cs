/*
 * Lets .NET code extend and call the Java class
 * kotlinx/serialization/internal/AbstractCollectionSerializer. Managed subclasses supply its
 * abstract collection operations. Java reaches those operations through static n_ callbacks, and
 * each callback's delegate is built once by the getter named in the member's Register attribute,
 * then cached in a static field. Deserialize and Merge go the other way: they pack their arguments
 * on the stack and call the Java methods through the shared _members table. Every callback finds
 * the managed peer of the Java this without taking ownership of the incoming handles, and every
 * object it returns goes back to Java as a new local reference.
 */
#pragma warning disable CS1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']"
	[global::Android.Runtime.Register ("kotlinx/serialization/internal/AbstractCollectionSerializer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Element", "Collection", "Builder"})]
	public abstract class AbstractCollectionSerializer : global::Java.Lang.Object, global::Kotlinx.Serialization.IKSerializer {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Ljava/lang/Object;", "GetBuilderHandler")]
		protected abstract unsafe Java.Lang.Object Builder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='builderSize' and count(parameter)=1 and parameter[1][@type=' \n\t ']]"
		[Register ("builderSize", "(Ljava/lang/Object;)I", "GetBuilderSize_Ljava_lang_Object_Handler")]
		protected abstract unsafe int BuilderSize (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='checkCapacity' and count(parameter)=2 and parameter[1][@type=' \n\t '] and parameter[2][@type='int']]"
		[Register ("checkCapacity", "(Ljava/lang/Object;I)V", "GetCheckCapacity_Ljava_lang_Object_IHandler")]
		protected abstract unsafe void CheckCapacity (global::Java.Lang.Object p0, int size);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='collectionIterator' and count(parameter)=1 and parameter[1][@type=' \n\t ']]"
		[Register ("collectionIterator", "(Ljava/lang/Object;)Ljava/util/Iterator;", "GetCollectionIterator_Ljava_lang_Object_Handler")]
		protected abstract unsafe global::Java.Util.IIterator CollectionIterator (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='collectionSize' and count(parameter)=1 and parameter[1][@type=' \n\t ']]"
		[Register ("collectionSize", "(Ljava/lang/Object;)I", "GetCollectionSize_Ljava_lang_Object_Handler")]
		protected abstract unsafe int CollectionSize (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='readAll' and count(parameter)=4 and parameter[1][@type='kotlinx.serialization.encoding.CompositeDecoder'] and parameter[2][@type=' \n\t '] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readAll", "(Lkotlinx/serialization/encoding/CompositeDecoder;Ljava/lang/Object;II)V", "GetReadAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_IIHandler")]
		protected abstract unsafe void ReadAll (global::Kotlinx.Serialization.Encoding.ICompositeDecoder decoder, global::Java.Lang.Object builder, int startIndex, int size);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='readElement' and count(parameter)=4 and parameter[1][@type='kotlinx.serialization.encoding.CompositeDecoder'] and parameter[2][@type='int'] and parameter[3][@type=' \n\t '] and parameter[4][@type='boolean']]"
		[Register ("readElement", "(Lkotlinx/serialization/encoding/CompositeDecoder;ILjava/lang/Object;Z)V", "GetReadElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_ZHandler")]
		protected abstract unsafe void ReadElement (global::Kotlinx.Serialization.Encoding.ICompositeDecoder decoder, int index, global::Java.Lang.Object builder, bool checkIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.encoding.Encoder'] and parameter[2][@type=' \n\t ']]"
		[Register ("serialize", "(Lkotlinx/serialization/encoding/Encoder;Ljava/lang/Object;)V", "GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler")]
		public abstract unsafe void Serialize (global::Kotlinx.Serialization.Encoding.IEncoder encoder, global::Java.Lang.Object value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='toBuilder' and count(parameter)=1 and parameter[1][@type=' \n\t ']]"
		[Register ("toBuilder", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetToBuilder_Ljava_lang_Object_Handler")]
		protected abstract unsafe Java.Lang.Object ToBuilder (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='toResult' and count(parameter)=1 and parameter[1][@type=' \n\t ']]"
		[Register ("toResult", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetToResult_Ljava_lang_Object_Handler")]
		protected abstract unsafe Java.Lang.Object ToResult (global::Java.Lang.Object p0);

		// Cached marshaling delegate for Java's builder() callback. It is null until
		// GetBuilderHandler first runs, and the same delegate is reused after that.
		static Delegate? cb_builder;
#pragma warning disable 0169
		// The Register attribute on Builder refers to this getter by name rather than calling it.
		// The getter wraps n_Builder in a _JniMarshal_PP_L delegate, which takes two pointers in
		// (the JNI environment and the Java this) and returns one object reference.
		static Delegate GetBuilderHandler ()
		{
			// The null check has no lock, so two threads may each build a delegate. Both wrap the
			// same method, so whichever one is stored behaves the same.
			if (cb_builder == null)
				cb_builder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Builder);
			return cb_builder;
		}

		// Runs when Java calls builder() on an instance backed by a managed subclass. It resolves
		// the Java this to its managed peer and hands the peer's builder back to Java.
		static IntPtr n_Builder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference owned by the JNI call frame, so the
			// wrapper looked up here must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference to the managed result, and
			// ownership of that reference passes to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Builder ());
		}

		// Cached delegate for the builderSize callback, created on first use by the getter below.
		static Delegate? cb_builderSize_Ljava_lang_Object_;
#pragma warning disable 0169
		// Builds a _JniMarshal_PPL_I delegate: environment and this as pointers, one object handle
		// in, and an int out.
		static Delegate GetBuilderSize_Ljava_lang_Object_Handler ()
		{
			if (cb_builderSize_Ljava_lang_Object_ == null)
				cb_builderSize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_BuilderSize_Ljava_lang_Object_);
			return cb_builderSize_Ljava_lang_Object_;
		}

		// The int from BuilderSize is returned unchanged. Primitive results need no handle
		// conversion, unlike n_Builder.
		static int n_BuilderSize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a raw handle and is wrapped as a plain Java.Lang.Object,
			// because the Java signature types it only as Object.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.BuilderSize (p0);
		}

		// Cached delegate for the checkCapacity callback.
		static Delegate? cb_checkCapacity_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetCheckCapacity_Ljava_lang_Object_IHandler ()
		{
			if (cb_checkCapacity_Ljava_lang_Object_I == null)
				cb_checkCapacity_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CheckCapacity_Ljava_lang_Object_I);
			return cb_checkCapacity_Ljava_lang_Object_I;
		}

		// For the signature (Ljava/lang/Object;I)V the callback receives four values: environment
		// and this as pointers, the object as a handle, and size as a plain int passed straight
		// through. V means nothing is returned to Java.
		static void n_CheckCapacity_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckCapacity (p0, size);
		}

		// Cached delegate for the collectionIterator callback.
		static Delegate? cb_collectionIterator_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCollectionIterator_Ljava_lang_Object_Handler ()
		{
			if (cb_collectionIterator_Ljava_lang_Object_ == null)
				cb_collectionIterator_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CollectionIterator_Ljava_lang_Object_);
			return cb_collectionIterator_Ljava_lang_Object_;
		}

		// Wraps the iterator returned by the managed CollectionIterator in a new local reference
		// for Java.
		static IntPtr n_CollectionIterator_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CollectionIterator (p0));
		}

		// Cached delegate for the collectionSize callback. It has the same shape as builderSize:
		// one object in, int out.
		static Delegate? cb_collectionSize_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCollectionSize_Ljava_lang_Object_Handler ()
		{
			if (cb_collectionSize_Ljava_lang_Object_ == null)
				cb_collectionSize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CollectionSize_Ljava_lang_Object_);
			return cb_collectionSize_Ljava_lang_Object_;
		}

		static int n_CollectionSize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CollectionSize (p0);
		}

		// Deserialize is the only virtual, non-abstract member here that also has a callback. Its
		// callback is cached and dispatched like the abstract ones.
		static Delegate? cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
#pragma warning disable 0169
		static Delegate GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler ()
		{
			if (cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ == null)
				cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Deserialize_Lkotlinx_serialization_encoding_Decoder_);
			return cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
		}

		// Lets Java's deserialize call reach the managed Deserialize method, including any managed
		// override.
		static IntPtr n_Deserialize_Lkotlinx_serialization_encoding_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_decoder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The decoder is fetched as the IDecoder interface, so the managed method receives a
			// typed wrapper rather than a bare object.
			var decoder = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.IDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Deserialize (decoder));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.encoding.Decoder']]"
		[Register ("deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;", "GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler")]
		public virtual unsafe Java.Lang.Object? Deserialize (global::Kotlinx.Serialization.Encoding.IDecoder? decoder)
		{
			// JNI name plus signature, used as the key for finding the Java method in _members.
			const string __id = "deserialize.(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;";
			try {
				// One argument slot, matching the single Decoder parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null decoder becomes a null JNI reference. A non-null decoder must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call.
				// Its existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				// The call is virtual, so a Java override of deserialize in a subclass is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the decoder wrapper reachable until the Java call has finished, so its
				// handle is not released while Java may still use it.
				global::System.GC.KeepAlive (decoder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='merge' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.encoding.Decoder'] and parameter[2][@type=' \n\t ']]"
		[Register ("merge", "(Lkotlinx/serialization/encoding/Decoder;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public unsafe Java.Lang.Object Merge (global::Kotlinx.Serialization.Encoding.IDecoder? decoder, global::Java.Lang.Object? previous)
		{
			// Merge has an empty handler in its Register attribute and is not virtual, so Java
			// calls to merge are never routed to managed code. This body only forwards managed
			// calls to Java.
			const string __id = "merge.(Lkotlinx/serialization/encoding/Decoder;Ljava/lang/Object;)Ljava/lang/Object;";
			// Unlike the decoder, previous gets its own new local reference. This method owns that
			// reference and deletes it in the finally block.
			var native_previous = JNIEnv.ToLocalJniHandle (previous);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				__args [1] = new JniArgumentValue (native_previous);
				// The nonvirtual call runs the merge implementation of this Java class itself,
				// even when the instance's Java class overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here releases the reference made above on both success and exception.
				// The decoder's handle was only borrowed, so it is not deleted.
				JNIEnv.DeleteLocalRef (native_previous);
				// Both wrappers stay alive until Java has returned, so neither handle can be
				// released mid-call.
				global::System.GC.KeepAlive (decoder);
				global::System.GC.KeepAlive (previous);
			}
		}

		// Cached delegate for the readAll callback.
		static Delegate? cb_readAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_II;
#pragma warning disable 0169
		// _JniMarshal_PPLLII_V matches the Java argument order: decoder reference, builder
		// reference, then the two ints, with no return value.
		static Delegate GetReadAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_IIHandler ()
		{
			if (cb_readAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_II == null)
				cb_readAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_ReadAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_II);
			return cb_readAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_II;
		}

		// Receives a decoder, a builder, startIndex and size, and passes the two ints to ReadAll
		// unchanged, with no range check here.
		static void n_ReadAll_Lkotlinx_serialization_encoding_CompositeDecoder_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_decoder, IntPtr native_builder, int startIndex, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var decoder = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.ICompositeDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.ReadAll (decoder, builder, startIndex, size);
		}

		// Cached delegate for the readElement callback.
		static Delegate? cb_readElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_Z;
#pragma warning disable 0169
		// _JniMarshal_PPLILZ_V keeps Java's order: decoder reference, int index, builder
		// reference, boolean checkIndex.
		static Delegate GetReadElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_ZHandler ()
		{
			if (cb_readElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_Z == null)
				cb_readElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZ_V) n_ReadElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_Z);
			return cb_readElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_Z;
		}

		// This order differs from ReadAll's, since index comes before the builder here. The JNI
		// boolean arrives as a C# bool and is passed through as is.
		static void n_ReadElement_Lkotlinx_serialization_encoding_CompositeDecoder_ILjava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_decoder, int index, IntPtr native_builder, bool checkIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var decoder = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.ICompositeDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.ReadElement (decoder, index, builder, checkIndex);
		}

		// Cached delegate for the serialize callback.
		static Delegate? cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler ()
		{
			if (cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ == null)
				cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_);
			return cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
		}

		// Serialize is abstract here, so a Java serialize call on a managed subclass instance
		// lands in that subclass's override through this callback.
		static void n_Serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encoder, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var encoder = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.IEncoder> (native_encoder, JniHandleOwnership.DoNotTransfer);
			// value is typed only as Java.Lang.Object, so the override must cast it to whatever
			// collection type it handles.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (encoder, value);
		}

		// Cached delegate for the toBuilder callback.
		static Delegate? cb_toBuilder_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetToBuilder_Ljava_lang_Object_Handler ()
		{
			if (cb_toBuilder_Ljava_lang_Object_ == null)
				cb_toBuilder_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToBuilder_Ljava_lang_Object_);
			return cb_toBuilder_Ljava_lang_Object_;
		}

		// Returns whatever ToBuilder produces as a new local reference. Both the argument and the
		// result are untyped Java.Lang.Object.
		static IntPtr n_ToBuilder_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToBuilder (p0));
		}

		// Cached delegate for the toResult callback.
		static Delegate? cb_toResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetToResult_Ljava_lang_Object_Handler ()
		{
			if (cb_toResult_Ljava_lang_Object_ == null)
				cb_toResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToResult_Ljava_lang_Object_);
			return cb_toResult_Ljava_lang_Object_;
		}

		// Same shape as n_ToBuilder: one object handle in, one new local reference out.
		static IntPtr n_ToResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToResult (p0));
		}

		// Cached delegate for getDescriptor, tied to the property getter rather than to a method.
		static Delegate? cb_getDescriptor;
#pragma warning disable 0169
		// Named by the Register attribute on the Descriptor getter. It builds a _JniMarshal_PP_L
		// delegate, which takes no arguments beyond environment and this.
		static Delegate GetGetDescriptorHandler ()
		{
			if (cb_getDescriptor == null)
				cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
			return cb_getDescriptor;
		}

		static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Internal.AbstractCollectionSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the abstract Descriptor property. A null descriptor goes back to Java as a
			// null reference.
			return JNIEnv.ToLocalJniHandle (__this.Descriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/method[@name='getDescriptor' and count(parameter)=0]"
		public abstract global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? Descriptor {
			// Registering on the getter links Java's getDescriptor method to this property, so a
			// managed subclass supplies the descriptor by overriding it.
			[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler")]
			get;
		}

		// JNI handle of this binding's Java class, taken from the shared members table.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Shared lookup table for this Java class. Every Java call in this class resolves its
		// method through it, and it records which managed type corresponds to the Java class name.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("kotlinx/serialization/internal/AbstractCollectionSerializer", typeof (AbstractCollectionSerializer));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared table to the base class, so member lookups made there use this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members, paired with ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java instance. transfer states whether the wrapper takes over the
		// given reference or leaves it with the caller.
		protected AbstractCollectionSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='kotlinx.serialization.internal']/class[@name='AbstractCollectionSerializer']/constructor[@name='AbstractCollectionSerializer' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe AbstractCollectionSerializer (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the single marker parameter in the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is passed as a null reference; a non-null marker passes its
				// existing handle.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passing GetType() rather than this class makes a subclass create an instance of
				// the Java type registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// The handle must be stored before FinishCreateInstance runs the Java constructor,
				// so callbacks made during construction can map the Java this back to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until the Java constructor has returned.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}
	}
}
