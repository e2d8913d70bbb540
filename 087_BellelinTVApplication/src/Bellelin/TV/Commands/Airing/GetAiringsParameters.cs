/*
 * Obsolete, empty subclass that keeps the airing query parameters reachable under this older
 * namespace.
 */
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.Core;
using Bellelin.TV.Model;
using System;

namespace Bellelin.TV.Commands.Airing
{
    [Obsolete("2019/11/06 Use the one from the namespace Bellelin.TV.Application.Commands.")]
    public class GetAiringsParameters : Bellelin.TV.Application.Commands.GetAiringsParameters
    {}
}
