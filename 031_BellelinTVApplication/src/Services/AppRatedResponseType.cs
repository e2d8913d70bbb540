/*
 * Response kinds for app rating. Dismissed is first, so it is the default value.
 */
namespace Bellelin.TV.Application.Services
{
    public enum AppRatedResponseType
    {
        Dismissed,

        Snoozed,

        Suspended,

        Failed
    }
}
