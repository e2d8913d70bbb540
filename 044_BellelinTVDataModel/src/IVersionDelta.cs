/*
 * Holds three string lists (added, removed and updated); only the properties are read-only, so the
 * lists themselves can still be changed.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
  public interface IVersionDelta
  {
    List<string> Added { get; }
    List<string> Removed { get; }
    List<string> Updated { get; }
  }
}
