/*
 * Declares the minimal user contract: a read-only string identifier.
 */
using Bellelin.Core;
using System.ComponentModel;

namespace Bellelin.TV.Messages.Model
{
    public interface IUser
    {

        [DisplayName("ID")]
        string Id { get; }

    }
}
