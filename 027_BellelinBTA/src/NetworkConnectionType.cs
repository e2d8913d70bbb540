/*
 * Names the two kinds of network connection; Internet is 0 and therefore the default.
 */
namespace Bellelin.BTA
{
    public enum NetworkConnectionType
    {
        Internet, ManagedNetwork
    }
}
