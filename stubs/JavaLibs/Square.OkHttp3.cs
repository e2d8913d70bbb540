// Stand-in for the OkHttp 3 HTTP client (Square.OkHttp3 binding; host Java library) as the app's
// AndroidOkHttpClient calls it: the request is sent through .NET's HttpClient and the answer handed to the
// callback, as OkHttp does on its own thread. Timeouts and the disk cache are not kept.
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Square.OkHttp3
{
	public partial class OkHttpClient : Java.Lang.Object
	{
		static readonly HttpClient http = new HttpClient ();

		public virtual ICall NewCall (Request request) => new Call (request);

		class Call : Java.Lang.Object, ICall
		{
			readonly Request request;
			readonly CancellationTokenSource cancel = new CancellationTokenSource ();

			public Call (Request request) => this.request = request;

			public void Cancel () => cancel.Cancel ();

			public void Enqueue (ICallback responseCallback) => Task.Run (async () => {
				try {
					var message = new HttpRequestMessage (new HttpMethod (request.method), request.url);
					if (request.body != null)
						message.Content = new ByteArrayContent (request.body.content);
					foreach (var (name, value) in request.headers)
						if (!message.Headers.TryAddWithoutValidation (name, value))
							(message.Content ??= new ByteArrayContent (new byte[0])).Headers.TryAddWithoutValidation (name, value);
					using var answer = await http.SendAsync (message, cancel.Token);
					var headers = answer.Headers.Concat (answer.Content.Headers).ToDictionary (h => h.Key, h => (IList<string>) h.Value.ToList ());
					var response = new Response ((int) answer.StatusCode, await answer.Content.ReadAsByteArrayAsync (), headers);
					responseCallback.OnResponse (this, response);
				} catch (System.Exception e) {
					responseCallback.OnFailure (this, new Java.IO.IOException (e.Message));
				}
			});
		}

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
		internal byte[] content = new byte[0];

		public static RequestBody Create (MediaType contentType, byte[] content) => new ByteRequestBody { content = content };

		sealed class ByteRequestBody : RequestBody
		{
		}
	}

	public sealed partial class Request : Java.Lang.Object
	{
		internal string url = "", method = "GET";
		internal RequestBody? body;
		internal List<(string, string)> headers = new List<(string, string)> ();

		public partial class Builder : Java.Lang.Object
		{
			readonly Request request = new Request ();

			public virtual Builder Url (string url) { request.url = url; return this; }
			public virtual Builder Method (string method, RequestBody body) { request.method = method; request.body = body; return this; }
			public virtual Builder AddHeader (string name, string value) { request.headers.Add ((name, value)); return this; }
			public virtual Request Build () => request;
		}
	}

	public sealed partial class Response : Java.Lang.Object
	{
		readonly int code;
		readonly ResponseBody body;
		readonly Headers headers;

		internal Response (int code, byte[] bytes, Dictionary<string, IList<string>> headers)
		{
			this.code = code;
			body = new ResponseBody.Bytes_ (bytes);
			this.headers = new Headers (headers);
		}

		public int Code () => code;
		public ResponseBody Body () => body;
		public Headers Headers () => headers;
	}

	public abstract partial class ResponseBody : Java.Lang.Object
	{
		byte[] bytes = new byte[0];

		public byte[] Bytes () => bytes;

		internal sealed class Bytes_ : ResponseBody
		{
			public Bytes_ (byte[] bytes) => base.bytes = bytes;
		}
	}

	public sealed partial class Headers : Java.Lang.Object
	{
		readonly Dictionary<string, IList<string>> values;

		internal Headers (Dictionary<string, IList<string>> values) => this.values = values;

		public ICollection<string> Names () => values.Keys;
		public IList<string> Values (string name) => values.TryGetValue (name, out var v) ? v : new List<string> ();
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
