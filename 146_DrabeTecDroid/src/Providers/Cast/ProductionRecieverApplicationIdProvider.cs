using Bellelin.Core.Providers.TaskBased;

namespace DrabeTec.Droid.Providers.Cast
{
    /// <summary>
    /// Supplies the Google Cast receiver application id of the production receiver, which the
    /// cast discovery, the cast options provider and the cast players use to launch the receiver
    /// app. No file gives the production id: fill it in here, as with the placeholders of
    /// SharedSecretProvider.
    /// </summary>
    public class ProductionRecieverApplicationIdProvider : ValueProvider<string>
    {
        private const string ReceiverApplicationId = "YOUR_PROD_CAST_RECEIVER_APPLICATION_ID";

        public ProductionRecieverApplicationIdProvider()
            : base(ReceiverApplicationId)
        {
        }
    }
}
