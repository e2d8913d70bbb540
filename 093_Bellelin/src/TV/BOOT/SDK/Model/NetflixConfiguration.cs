/*
 * Holds a PartnerId string plus a constant holding that property's name.
 */
using System;


namespace Bellelin.TV.BOOT.SDK.Model
{
    public class NetflixConfiguration
    {
         public const string PropertyPartnerId = "PartnerId";


         public virtual String PartnerId { get; set; }
    }
}
