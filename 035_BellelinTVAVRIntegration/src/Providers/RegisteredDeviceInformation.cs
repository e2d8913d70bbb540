/*
 * Holds only the name of a registered device.
 */
using System;

namespace Bellelin.TV.AVRIntegration.Providers
{
    public class RegisteredDeviceInformation
    {
        public String Name { get; set; }
    }
}
