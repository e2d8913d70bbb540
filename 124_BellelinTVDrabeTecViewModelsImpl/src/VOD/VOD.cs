/*
 * View model for a VOD title that holds its main variant, the ids and collection of its variants,
 * and an optional watched progress. Each value is kept in a backing field written through the base
 * class SetValue. Consumers see the values only through read-only explicit implementations of IVOD
 * and IContinueWatchable, so only this class and its subclasses can write them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
	// ReSharper disable once InconsistentNaming
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This view model abstracts a VOD variant model so is highly coupled inevitably")]
	internal class VOD : BaseNotifyPropertyChanged, IContinueWatchable, IVOD
	{
		#region Fields 

		private IVODVariant _MainVODVariant;
		private TimeSpan? _WatchedProgress;
		private IReadOnlyCollection<string> _VariantsIds;
		private ReadOnlyObservableCollection<IVODVariant> _Variants;

		#endregion 

		#region Properties 

		protected virtual IVODVariant MainVODVariant
		{
			get => _MainVODVariant;
			set => SetValue(ref _MainVODVariant, value);
		}

		protected virtual IReadOnlyCollection<string> VariantsIds
		{
			get => _VariantsIds;
			set => SetValue(ref _VariantsIds, value);
		}
		
		protected virtual ReadOnlyObservableCollection<IVODVariant> Variants
		{
			get => _Variants;
			set => SetValue(ref _Variants, value);
		}
		
		/// <summary>
		/// Nullable, so a title with no recorded progress can be told apart from one watched for
		/// zero time.
		/// </summary>
		protected virtual TimeSpan? WatchedProgress
		{
			get => _WatchedProgress;
			set => SetValue(ref _WatchedProgress, value);
		}

		#endregion
	
		#region Additional Properties  

		/// <summary>
		/// Explicit implementations expose getters only; code holding IVOD or IContinueWatchable
		/// cannot reach the protected setters.
		/// </summary>
		IVODVariant IVOD.MainVODVariant => MainVODVariant;

		IReadOnlyCollection<string> IVOD.VariantsIds => VariantsIds;

		ReadOnlyObservableCollection<IVODVariant> IVOD.Variants => Variants;

		TimeSpan? IContinueWatchable.WatchedProgress => WatchedProgress;

		#endregion
	}
}
