/*
 * Changes only the time service choice in the shared time deviation controller setup, returning
 * the static NtpTimeService.Instance as the correct time service.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application;
using DrabeTec.Droid.Services;

namespace DrabeTec.Droid.Initializers
{
    public class AndroidTimeDeviationControllerInitializer : TimeDeviationControllerInitializer
    {
        public AndroidTimeDeviationControllerInitializer(IIoCService iocService)
                : base(iocService)
        {
        }

        protected override ITimeService GetConcreteObjectOfCorrectTimeService()
        {
            return NtpTimeService.Instance;
        }
    }
}
