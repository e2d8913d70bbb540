/*
 * Defines the fixed set of operating-system values sent in feedback and resolves them from text.
 * Parse compares a name against the four static instances, ignoring case, and returns null when
 * nothing matches; TryParse and HasValue both rest on that null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.AppRating.Model.Enumerations
{
  public class OSType : EnumerationValue<string>
  {
    public OSType(string name, string value) : base(name, value) { }
  }

  public class OSTypes : Bellelin.Core.Enumeration.Enumeration<OSType>
  {
    private static IEnumerable<OSType> Values
    {
      get
      {
        return new List<OSType>()
        {
          OSTypes.Android,
          OSTypes.Windows,
          OSTypes.IOS,
          OSTypes.TVOS
        };
      }
    }

    public static OSType Android = new OSType("Android", "android");
    public static OSType Windows = new OSType("Windows", "windows");
    public static OSType IOS = new OSType("IOS", "ios");
    public static OSType TVOS = new OSType("TVOS", "tvos");

    public static OSType Parse(string name)
    {
      // Because case is ignored, both the name "IOS" and the value "ios" resolve to IOS.
      return Values.FirstOrDefault(v => v.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase));
    }

    public static bool TryParse(string name, out OSType type)
    {
      type = OSTypes.Parse(name);
      
      return type != default(OSType);
    }

    public static bool HasValue(string name)
    {
      return OSTypes.Parse(name) != default(OSType);
    }
    
  }
}
