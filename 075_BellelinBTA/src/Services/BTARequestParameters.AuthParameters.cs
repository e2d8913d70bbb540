/*
 * Holds authentication values for a request and writes them into a query string. Each field is
 * added under its own auth_ key, in the fixed order of the constants. Because this is a struct,
 * assigning it copies every field.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public struct AuthParameters
  {
    #region Internal Structures
    internal const string PropertyUserType = "auth_UserType";
    internal const string PropertyAccountNumber = "auth_Accnt";
    internal const string PropertyLogin = "auth_Login";
    internal const string PropertyPassword = "auth_Password";
    internal const string PropertyAPIN = "auth_APIN";
    internal const string PropertyTPIN = "auth_TPIN";
    internal const string PropertyPPIN = "auth_PPIN";
    #endregion
    #region Properties
    /// <summary>
    /// Only the Value of the user type is sent; a null UserType passes a null value to
    /// AddValueToQueryString.
    /// </summary>
    public Auth_UserType UserType;
    public string AccountNumber;
    public string Login;
    public string Password;
    public string APIN;
    public string TPIN;
    public string PPIN;
    #endregion
    #region Other methods
    public string AddToQueryString(string queryString)
    {
      // Each call returns a new string that the next call builds on, so the order here is the
      // parameter order in the result.
      queryString = queryString.AddValueToQueryString(PropertyUserType, this.UserType?.Value);
      queryString = queryString.AddValueToQueryString(PropertyAccountNumber, this.AccountNumber);
      queryString = queryString.AddValueToQueryString(PropertyLogin, this.Login);
      queryString = queryString.AddValueToQueryString(PropertyPassword, this.Password);
      queryString = queryString.AddValueToQueryString(PropertyAPIN, this.APIN);
      queryString = queryString.AddValueToQueryString(PropertyTPIN, this.TPIN);
      queryString = queryString.AddValueToQueryString(PropertyPPIN, this.PPIN);
      return queryString;
    }
    #endregion
  }
}
