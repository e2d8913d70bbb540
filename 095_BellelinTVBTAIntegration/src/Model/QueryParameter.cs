namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// One named parameter of a Query; the value may be filled in on the server side rather than by
	/// this code.
	/// </summary>
	public class QueryParameter
	{
		public string Name { get; set; } //name of the  parameter
		public string Value { get; set; } //value of the parameter assigned to the variable from package.xml externalrequesturl 
		public string Responsible { get; set; } //the service owner responsible for setting the parameters on the server side
	}
}
