/*
 * Minimal user contract exposing a read-only Id, used by UserActionContext.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public interface IUser
    {
        String Id { get;}
    }
}
