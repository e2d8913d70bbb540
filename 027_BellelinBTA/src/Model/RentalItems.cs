/*
 * A plain list of RentalItem entries with no members of its own.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class RentalItems : List<RentalItem>
    {
    }
}
