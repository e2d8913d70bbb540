namespace Bellelin.DeviceManagement
{
    /// <summary>
    /// Kind of client the device is for the back end: managed (on the operator's own network) or
    /// unmanaged (over the internet). 087's ApplicationInitializerBase names the set-top box forms:
    /// a managed network gives Stb_SelberioTv, the internet Stb_Iptv; its replay context mapper
    /// (DeviceTypeAndNetworkTypeToConsumptionContextMapper) reads Managed and Unmanaged.
    /// </summary>
    public enum ClientType
    {
        Managed = 0,

        Unmanaged = 1,

        Stb_SelberioTv = Managed,

        Stb_Iptv = Unmanaged
    }
}
