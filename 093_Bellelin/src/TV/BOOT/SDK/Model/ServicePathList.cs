/*
 * A plain List of ServicePath; PropertyListItem holds "path", the child element name for each
 * item.
 */
using System.Collections.Generic;

namespace Bellelin.TV.BOOT.SDK.Model
{
    public class ServicePathList : List<ServicePath>
    {
        public const string PropertyListItem = "path";
    }
}
