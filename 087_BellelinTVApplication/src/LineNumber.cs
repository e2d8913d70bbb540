/*
 * Holds one line number string and whether it is provisioned on BEP; only code in the same
 * assembly can create it.
 */
namespace Bellelin.TV.Application
{
  public class LineNumber
  {
    internal
    LineNumber ( string value, bool isProvisionedOnBEP )
    {
      if ( value == null )
      {
        throw new System.ArgumentNullException(paramName: "value");
      }

      // An empty string is rejected here, but a whitespace-only value still passes.
      if ( value == string.Empty )
      {
        throw new System.ArgumentException("value");
      }

      this.Value = value;
      this.IsProvisionedOnBEP = isProvisionedOnBEP;
    }

    public string Value { get; }

    public bool IsProvisionedOnBEP { get; }
  }
}
