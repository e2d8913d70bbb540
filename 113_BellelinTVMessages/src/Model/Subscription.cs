/*
 * Subscription model that adds no members to BaseObject's Id, extras and equality.
 */
namespace Bellelin.TV.Messages.Model
{
    public class Subscription : BaseObject
    {

    }
}
