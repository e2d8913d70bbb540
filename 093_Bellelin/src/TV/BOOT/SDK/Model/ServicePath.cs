/*
 * An Id and Path pair; ServicePathParser fills Path from element text and Id from its id
 * attribute.
 */
namespace Bellelin.TV.BOOT.SDK.Model
{
    public class ServicePath
    {
        public const string PropertyId = "id";

        public virtual string Id { get; set; }

        public virtual string Path { get; set; }
    }
}
