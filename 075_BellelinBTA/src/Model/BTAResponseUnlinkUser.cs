/*
 * An unlink-user reply that declares no fields of its own and keeps the inherited parsing.
 */
namespace Bellelin.BTA.Model
{
    public class BTAResponseUnlinkUser : BaseBTAResponse
    {       
    }
}
