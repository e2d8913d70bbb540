/*
 * Package item wrapping one untyped, settable value in Obj.
 */
using Bellelin.TV.Subscription.API;
namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    public class PackageItem : IPackageItem
    {
        public object Obj { get; set; }
    }
}
