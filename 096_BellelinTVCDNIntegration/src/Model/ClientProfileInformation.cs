/*
 * Carries the client's managed-network flag, which decides the blacklist flag a Program reports.
 */
namespace Bellelin.TV.CDNIntegration.Model
{
    public class ClientProfileInformation
	{
		public bool IsManagedNetwork { get; set; }
	}
}
