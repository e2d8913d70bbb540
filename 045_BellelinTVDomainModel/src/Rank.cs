namespace Bellelin.TV.DomainModel
{
  /// <summary>
  /// Pairs a key with its ranking value; there are no ordering or range checks.
  /// </summary>
  public class Rank : IRank
  {
    public string Key { get; set; }

    public int Ranking { get; set; }
  }
}
