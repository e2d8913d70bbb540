using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The recordings settings view model (124 RecordingsSettingsViewModel): for each conservation type the free
    /// share of the recording quota is 1 - used/quota, never below 0, and 0 for a zero quota; a quota that changes
    /// afterwards updates its share, a failed quota request keeps the shares known so far.
    /// </summary>
    public class ViewModelTests
    {
        [Fact]
        public async Task RecordingsSettingsGiveTheFreeShareOfEachQuotaAndFollowQuotaChanges()
        {
            var shortTerm = Quota.Create(LTCType.ShortTermConservation, TimeSpan.FromSeconds(3600), TimeSpan.FromSeconds(900));
            var longTerm = Quota.Create(LTCType.LongTermConservation, TimeSpan.FromSeconds(100), TimeSpan.FromSeconds(250));
            var results = new Queue<IDomainModelResult<IList<IRecordingQuota>>>();
            results.Enqueue(new DomainModelResult<IList<IRecordingQuota>>(new List<IRecordingQuota> { shortTerm, longTerm }));
            results.Enqueue(new DomainModelResult<IList<IRecordingQuota>>((Bellelin.API.Error)new Bellelin.API.Error()));

            IRecordingsSettingsViewModel viewModel = new RecordingsSettingsViewModel(RecordingServiceFake.Create(results),
                                                                                     new ValueProvider<IUser>((IUser)null));
            await viewModel.LoadData(CancellationToken.None);

            Assert.Equal(0.75, viewModel.AvailableStorage[LTCType.ShortTermConservation]);
            // More used than the quota holds: no free share, not a negative one.
            Assert.Equal(0d, viewModel.AvailableStorage[LTCType.LongTermConservation]);

            // The quota grows afterwards: its share follows without a new request.
            ((Quota)(object)longTerm).Set(nameof(IRecordingQuota.Quota), TimeSpan.FromSeconds(1000));
            Assert.Equal(0.75, viewModel.AvailableStorage[LTCType.LongTermConservation]);

            // A zero quota has no free share.
            ((Quota)(object)shortTerm).Set(nameof(IRecordingQuota.Quota), TimeSpan.Zero);
            Assert.Equal(0d, viewModel.AvailableStorage[LTCType.ShortTermConservation]);

            // A failed request keeps what was known.
            await viewModel.LoadData(CancellationToken.None);
            Assert.Equal(0.75, viewModel.AvailableStorage[LTCType.LongTermConservation]);

            // After disposal quota changes no longer reach the view model.
            ((IDisposable)viewModel).Dispose();
            ((Quota)(object)longTerm).Set(nameof(IRecordingQuota.UsedQuota), TimeSpan.FromSeconds(1000));
            Assert.Equal(0.75, viewModel.AvailableStorage[LTCType.LongTermConservation]);
        }

        /// <summary>A recording quota whose values the test sets; it raises PropertyChanged for each change.</summary>
        public class Quota : DispatchProxy
        {
            private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();
            private PropertyChangedEventHandler _PropertyChanged;

            public static IRecordingQuota Create(LTCType type, TimeSpan quota, TimeSpan used)
            {
                var result = Create<IRecordingQuota, Quota>();
                var proxy = (Quota)(object)result;
                proxy._Values[nameof(IRecordingQuota.LTCType)] = type;
                proxy._Values[nameof(IRecordingQuota.Quota)] = quota;
                proxy._Values[nameof(IRecordingQuota.UsedQuota)] = used;
                return result;
            }

            public void Set(string property, object value)
            {
                _Values[property] = value;
                _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                switch (targetMethod.Name)
                {
                    case "add_PropertyChanged":
                        _PropertyChanged += (PropertyChangedEventHandler)args[0];
                        return null;
                    case "remove_PropertyChanged":
                        _PropertyChanged -= (PropertyChangedEventHandler)args[0];
                        return null;
                }

                if (targetMethod.Name.StartsWith("get_") && _Values.TryGetValue(targetMethod.Name.Substring(4), out var value))
                    return value;

                return targetMethod.ReturnType.IsValueType ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }

        /// <summary>A recording service that answers the quota requests with the results given, in turn.</summary>
        public class RecordingServiceFake : DispatchProxy
        {
            private Queue<IDomainModelResult<IList<IRecordingQuota>>> _Results;

            public static IRecordingService Create(Queue<IDomainModelResult<IList<IRecordingQuota>>> results)
            {
                var result = Create<IRecordingService, RecordingServiceFake>();
                ((RecordingServiceFake)(object)result)._Results = results;
                return result;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == nameof(IRecordingService.GetRecordingQuotaList))
                    return Task.FromResult(_Results.Dequeue());

                throw new NotSupportedException(targetMethod.Name);
            }
        }
    }
}
