// Stand-in for the OkHttp 3 HTTP client (Square.OkHttp3 binding; host Java library) as the app's
// AndroidOkHttpClient calls it: no request is sent here, so an enqueued call never calls back.
using System.Collections.Generic;

namespace Square.OkHttp3
{
	public partial class OkHttpClient : Java.Lang.Object
	{
		public virtual ICall NewCall (Request request) => default;

		public partial class Builder : Java.Lang.Object
		{
			public virtual Builder ConnectTimeout (long timeout, Java.Util.Concurrent.TimeUnit unit) => this;
			public virtual Builder ReadTimeout (long timeout, Java.Util.Concurrent.TimeUnit unit) => this;
			public virtual Builder WriteTimeout (long timeout, Java.Util.Concurrent.TimeUnit unit) => this;
			public virtual Builder Cache (Cache cache) => this;
			public virtual OkHttpClient Build () => new OkHttpClient ();
		}
	}

	public sealed partial class Cache : Java.Lang.Object
	{
		public Cache (Java.IO.File directory, long maxSize) { }
	}

	public sealed partial class MediaType : Java.Lang.Object
	{
	}

	public abstract partial class RequestBody : Java.Lang.Object
	{
		public static RequestBody Create (MediaType contentType, byte[] content) => default;
	}

	public sealed partial class Request : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public virtual Builder Url (string url) => this;
			public virtual Builder Method (string method, RequestBody body) => this;
			public virtual Builder AddHeader (string name, string value) => this;
			public virtual Request Build () => new Request ();
		}
	}

	public sealed partial class Response : Java.Lang.Object
	{
		public int Code () => default;
		public ResponseBody Body () => default;
		public Headers Headers () => default;
	}

	public abstract partial class ResponseBody : Java.Lang.Object
	{
		public byte[] Bytes () => default;
	}

	public sealed partial class Headers : Java.Lang.Object
	{
		public ICollection<string> Names () => default;
		public IList<string> Values (string name) => default;
	}

	public partial interface ICall
	{
		void Cancel ();
		void Enqueue (ICallback responseCallback);
	}

	public partial interface ICallback
	{
		void OnFailure (ICall call, Java.IO.IOException e);
		void OnResponse (ICall call, Response response);
	}
}
