/*
 * Rental model that adds nothing to BaseObject's Id, property bag and equality.
 */
namespace Bellelin.TV.Messages.Model
{
    public class Rental : BaseObject
    {

    }
}
