using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Implementation;
using System;
using Bellelin.Core.Time;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.DataCollection.Factory
{
  using SendStatus = Bellelin.TV.DataCollection.API.SendStatus;
  /// <summary>
  /// Decorates a message into a send status aware message.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class SendStatusAwareMessageFactory : IFactory<IMessage, ISendStatusAwareMessage>
  {

#region CONSTRUCTORS and FACTORIES
    
    /// <param name="timeService">an instance of the time service</param>
    public SendStatusAwareMessageFactory(ITimeService timeService)
    {
      TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
    }
#endregion CONSTRUCTORS and FACTORIES

#region PROPERTIES
    
    /// <summary>
    /// an instance of the time service
    /// </summary>
    protected virtual ITimeService TimeService
    {
      get;
    }

#endregion PROPERTIES
    
#region METHODS
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data</returns>
    protected virtual ISendStatusAwareMessage Create(IMessage context)
    {
      return new SendStatusAwareMessage() { ContainedMessage = context, CreationTime = TimeService.GetCurrentTime(), SendStatus = SendStatus.NotSent };
    }
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data (See <see cref="IFactory{TContext,TCreated}.Create"/> for details)</returns>
    ISendStatusAwareMessage IFactory<IMessage,ISendStatusAwareMessage>.Create(IMessage context)
    {
      return this.Create(context);
    }

#endregion METHODS
    
  }
}
