// Stand-in for the Ktor client library (classes no part binds) (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Client
{
	[Register ("io/ktor/client/HttpClient", DoNotGenerateAcw = true)]
	public sealed partial class HttpClient : global::Java.Lang.Object
	{
		protected HttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Client.Engine
{
	[Register ("io/ktor/client/engine/HttpClientEngineFactory", "", "")]
	public partial interface IHttpClientEngineFactory : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace IO.Ktor.Client.Request
{
	[Register ("io/ktor/client/request/HttpRequestBuilder", DoNotGenerateAcw = true)]
	public partial class HttpRequestBuilder : global::Java.Lang.Object
	{
		protected HttpRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Http.Content
{
	[Register ("io/ktor/http/content/OutgoingContent", DoNotGenerateAcw = true)]
	public abstract partial class OutgoingContent : global::Java.Lang.Object
	{
		protected OutgoingContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("io/ktor/http/content/OutgoingContent$ByteArrayContent", DoNotGenerateAcw = true)]
		public abstract partial class ByteArrayContent : global::IO.Ktor.Http.Content.OutgoingContent
		{
			protected ByteArrayContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public abstract byte[] Bytes ();
		}
		[Register ("io/ktor/http/content/OutgoingContent$WriteChannelContent", DoNotGenerateAcw = true)]
		public abstract partial class WriteChannelContent : global::IO.Ktor.Http.Content.OutgoingContent
		{
			protected WriteChannelContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public abstract global::Java.Lang.Object WriteTo (global::IO.Ktor.Utils.IO.IByteWriteChannel channel, global::Kotlin.Coroutines.IContinuation _completion);
		}
	}
	[Register ("io/ktor/http/content/VersionCheckResult", DoNotGenerateAcw = true)]
	public sealed partial class VersionCheckResult : global::Java.Lang.Enum
	{
		internal VersionCheckResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Http
{
	[Register ("io/ktor/http/HeaderValueWithParameters", DoNotGenerateAcw = true)]
	public abstract partial class HeaderValueWithParameters : global::Java.Lang.Object
	{
		protected HeaderValueWithParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/http/ContentType", DoNotGenerateAcw = true)]
	public sealed partial class ContentType : global::IO.Ktor.Http.HeaderValueWithParameters
	{
		protected ContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/http/CookieEncoding", DoNotGenerateAcw = true)]
	public sealed partial class CookieEncoding : global::Java.Lang.Enum
	{
		internal CookieEncoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/http/HeadersBuilder", DoNotGenerateAcw = true)]
	public partial class HeadersBuilder : global::Java.Lang.Object
	{
		protected HeadersBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/http/HttpMethod", DoNotGenerateAcw = true)]
	public sealed partial class HttpMethod : global::Java.Lang.Object
	{
		protected HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/http/HttpStatusCode", DoNotGenerateAcw = true)]
	public sealed partial class HttpStatusCode : global::Java.Lang.Object
	{
		protected HttpStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/http/Headers", "", "")]
	public partial interface IHeaders : IJavaObject, IJavaPeerable, global::System.IDisposable, global::IO.Ktor.Util.IStringValues
	{
	}
	[Register ("io/ktor/http/Url", DoNotGenerateAcw = true)]
	public sealed partial class Url : global::Java.Lang.Object
	{
		protected Url (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Serialization
{
	[Register ("io/ktor/serialization/ContentConverter", "", "")]
	public partial interface IContentConverter : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace IO.Ktor.Util
{
	[Register ("io/ktor/util/AttributeKey", DoNotGenerateAcw = true)]
	public sealed partial class AttributeKey : global::Java.Lang.Object
	{
		protected AttributeKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/util/StringValues", "", "")]
	public partial interface IStringValues : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
		bool CaseInsensitiveName { get; }
		bool IsEmpty { get; }
		bool Contains (string? name);
		bool Contains (string? name, string? value);
		System.Collections.Generic.ICollection<Java.Util.IMapEntry> Entries ();
		void ForEach (global::Kotlin.Jvm.Functions.IFunction2? body);
		string? Get (string? name);
		System.Collections.Generic.IList<string>? GetAll (string? name);
		System.Collections.Generic.ICollection<string> Names ();
	}
}

namespace IO.Ktor.Util.Date
{
	[Register ("io/ktor/util/date/GMTDate", DoNotGenerateAcw = true)]
	public sealed partial class GMTDate : global::Java.Lang.Object
	{
		protected GMTDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Util.Reflect
{
	[Register ("io/ktor/util/reflect/TypeInfo", DoNotGenerateAcw = true)]
	public sealed partial class TypeInfo : global::Java.Lang.Object
	{
		protected TypeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Utils.IO
{
	[Register ("io/ktor/utils/io/ByteWriteChannel", "", "")]
	public partial interface IByteWriteChannel : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace IO.Ktor.Utils.IO.Core
{
	[Register ("io/ktor/utils/io/core/Buffer", DoNotGenerateAcw = true)]
	public partial class Buffer : global::Java.Lang.Object
	{
		protected Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void Reset () { }
	}
	[Register ("io/ktor/utils/io/core/Input", DoNotGenerateAcw = true)]
	public abstract partial class Input : global::Java.Lang.Object
	{
		protected Input (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("io/ktor/utils/io/core/Output", DoNotGenerateAcw = true)]
	public abstract partial class Output : global::Java.Lang.Object
	{
		protected Output (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Ktor.Utils.IO.Pool
{
	[Register ("io/ktor/utils/io/pool/ObjectPool", "", "")]
	public partial interface IObjectPool : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}
