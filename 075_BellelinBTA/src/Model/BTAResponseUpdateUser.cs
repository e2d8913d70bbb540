namespace Bellelin.BTA.Model
{	
    /// <summary>
    /// BTAResponseUpdateUser
    /// </summary>
	public class BTAResponseUpdateUser : BaseBTAResponse
    {
    }
}
