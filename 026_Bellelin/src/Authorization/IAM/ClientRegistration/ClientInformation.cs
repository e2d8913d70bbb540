/*
 * Holds what a caller supplies to register a client. ClientRegistrationService copies these values
 * into the registration token's claims and its hardware information block.
 */
using System;
using System.Collections.Generic;

using Bellelin.Authorization.IAM.JWT;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	public class ClientInformation
	{
		/// <summary>
		/// Becomes the token's Issuer claim as given; it is not taken from the IAM information.
		/// </summary>
		public virtual string Issuer { get; set; }
		public string ApplicationType { get; set; }
		public string ClientName { get; set; }
		public virtual IEnumerable<ResponseType> ResponseTypes { get; set; }
		public virtual IEnumerable<string> Scopes { get; set; }
		public virtual IEnumerable<GrantType> GrantTypes { get; set; }
		public virtual IList<Uri> RedirectUris { get; set; }
		public string SerialNumber { get; set; }
		public IEnumerable<string> MacAddresses { get; set; }
		public string OSVersion { get; set; }
		public string ModelVersion { get; set; }

		public ClientInformation()
		{
		}
	}
}
