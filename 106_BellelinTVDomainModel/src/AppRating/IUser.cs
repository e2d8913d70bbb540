/*
 * The rating user, identified by id and email; this is separate from DomainModel.IUser.
 */
using System;

namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IUser
    {
        String Id { get; set; }
        String Email { get; set; }
    }
}
