/*
 * Implements IoAuth2Service by returning one fixed custom-scheme callback URI.
 */
using Bellelin.TV.Core;
using Bellelin.TV.Authentication;

namespace Bellelin.TV.Application.Services
{
	public class OAuth2Service : IoAuth2Service
	{
		public string RedirectionEndpoint
		{
			get { return "bellelin.tv://auth_callback"; }
		}
	}
}
