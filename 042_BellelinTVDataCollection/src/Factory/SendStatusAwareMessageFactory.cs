/*
 * Wraps a message in a send-tracking record stamped with the current time from the injected time
 * service and marked NotSent. LastSentTime is left unset. Each Create call builds a new
 * SendStatusAwareMessage around the given message.
 */
using System;

using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Time;

using Bellelin.TV.DataCollection.API;

using Bellelin.TV.DataCollection.Implementation;

namespace Bellelin.TV.DataCollection.Factory
{
    public class SendStatusAwareMessageFactory : IFactory<IMessage, ISendStatusAwareMessage>
    {
        public SendStatusAwareMessageFactory(ITimeService timeService)
        {
            // A null time service is rejected here, so Create never has to check it.
            TimeService = timeService ?? throw new ArgumentNullException("timeService");
        }

        protected virtual ITimeService TimeService
        {
            get;
        }

        protected virtual ISendStatusAwareMessage Create(IMessage context)
        {
            return new SendStatusAwareMessage()
            {
                ContainedMessage = context,
                CreationTime = TimeService.GetCurrentTime(),
                SendStatus = API.SendStatus.NotSent
            };
        }

        ISendStatusAwareMessage IFactory<IMessage, ISendStatusAwareMessage>.Create(IMessage context)
        {
            return Create(context);
        }
    }
}
