/*
 * Holds the CMS service URL, set internally by SylatroCMSInformationParser from its service-url
 * child.
 */
using System;
namespace Bellelin.TV.BOOT.SDK.Model
{
    public class SylatroCMSInformation
    {
        public virtual Uri ServiceUrl { get; internal set; }
    }
}
