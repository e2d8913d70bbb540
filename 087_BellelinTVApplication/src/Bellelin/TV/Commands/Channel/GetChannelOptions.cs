/*
 * Obsolete, empty subclass that keeps channel options reachable under the older namespace.
 */
using Bellelin.TV.Application.Commands;
using System;

namespace Bellelin.TV.Commands.Channel
{
    [Obsolete("2019/11/06 Use the one from the Bellelin.TV.Application.Commands namespace")]
    public class GetChannelOptions : Application.Commands.GetChannelOptions
    {}

}
