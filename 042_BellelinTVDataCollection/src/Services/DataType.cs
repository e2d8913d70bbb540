/*
 * Service-side data kinds; the header converter maps each one to a header value.
 */
namespace Bellelin.TV.DataCollection.Services
{
    public enum DataType
    {
        Events,
        Metrics
    }
}
