using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Signature of the method that will be notified of network override configuration changes
    /// </summary>
    /// <param name="accountIdentifier">Contains the account id of the changed override configuration</param>
    /// <param name="macAddress">Contains the mac address of the changed override configuration</param>
    /// <param name="newOverrideConfiguration">Contains the new override configuration</param>
    public delegate void OnOverrideConfigurationChangedDelegate(AccountIdentifier accountIdentifier, MacAddress macAddress, string newOverrideConfiguration);
}
