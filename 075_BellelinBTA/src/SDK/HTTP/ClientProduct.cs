using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Client products known to this SDK.
	/// </summary>
	public class ClientProducts : Enumeration<ClientProduct>
	{
		/// <summary>
		/// This list is what the ClientProducts enumeration is built from; a new ClientProduct
		/// field must also be added here.
		/// </summary>
		public static readonly IEnumerable<ClientProduct> Values = new List<ClientProduct>
		{
			ClientProduct.Web,
			ClientProduct.App,
			ClientProduct.Stb
		};

		internal ClientProducts() : base(Values)
		{
		}
	}
	
	/// <summary>
	/// Client product like the web app, android, iPhone app, Set top box app.
	/// </summary>
	public class ClientProduct : EnumerationValue<string>
	{
		internal ClientProduct(string name, string value) : base(name, value)
		{
		}

		/// <summary>
		/// These values form the first header field verbatim and must not contain "/".
		/// </summary>
		public static readonly ClientProduct Web   = new ClientProduct(nameof(Web), "WEB");
		public static readonly ClientProduct App   = new ClientProduct(nameof(App), "APP");
		public static readonly ClientProduct Stb   = new ClientProduct(nameof(Stb), "STB");
	}
}
