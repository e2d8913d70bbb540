using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
   /// <summary>
   ///    A class that represent a <see cref="IChannel" />s type.
   /// </summary>
   public class ChannelType : IChannelType
   {
      /// <summary>
      ///    Returns the <see cref="IChannelType" /> that represents an App. This is an automatically build channel type.
      /// </summary>
      public static readonly ChannelType App = new ChannelType()
      {
         Id = "App",
         Name = "App"
      };

      /// <summary>
      ///    Gets or sets the Id of the <see cref="IChannelType" />.
      /// </summary>
      public string Id { get; set; }

      /// <summary>
      ///    Gets or sets the name of the <see cref="IChannelType" />.
      /// </summary>
      public string Name { get; set; }
   }
}
