/*
 * Plain data holder with no logic of its own, carrying a client's registration settings (issuer,
 * scopes, response and grant types, redirect URIs) together with details that identify the client
 * device.
 */
using System;
using System.Collections.Generic;
using Bellelin.Authorization.IAM.JWT;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	public class ClientInformation
	{
		public virtual string Issuer { get; set; }

		public string ApplicationType { get; set; }

		public string ClientName { get; set; }

		public virtual IEnumerable<ResponseType> ResponseTypes { get; set; }

		public virtual IEnumerable<string> Scopes { get; set; }

		public virtual IEnumerable<GrantType> GrantTypes { get; set; }

		/// <summary>
		/// RedirectUris is typed as an indexable, mutable list, while the other collections here
		/// are exposed only as IEnumerable.
		/// </summary>
		public virtual IList<Uri> RedirectUris { get; set; }

		public string SerialNumber { get; set; }

		public IEnumerable<string> MacAddresses { get; set; }

		public string OSVersion { get; set; }

		public string ModelVersion { get; set; }
	}
}
