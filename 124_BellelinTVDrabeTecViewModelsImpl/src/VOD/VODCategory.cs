/*
 * View model for one VOD category that holds its id, name, posters, and leaf and series flags.
 * Each value is written through the base class SetValue by protected virtual setters, so this
 * class and its subclasses fill it in.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
	// ReSharper disable once InconsistentNaming
	internal class VODCategory : BaseNotifyPropertyChanged, IVODCategory
	{
		#region Fields 

		private bool _IsLeaf;
		private bool _IsSeries;
		private string _Id;
		private string _Name;
		private IImageResourceCollection _Posters;

		#endregion

		#region Properties 

		protected virtual bool IsLeaf
		{
			get => _IsLeaf;
			set => SetValue(ref _IsLeaf, value);
		}

		protected virtual bool IsSeries
		{
			get => _IsSeries;
			set => SetValue(ref _IsSeries, value);
		}

		protected virtual string Id
		{
			get => _Id;
			set => SetValue(ref _Id, value);
		}

		protected virtual string Name
		{
			get => _Name;
			set => SetValue(ref _Name, value);
		}

		protected virtual IImageResourceCollection Posters
		{
			get => _Posters;
			set => SetValue(ref _Posters, value);
		}

		#endregion

		#region Additional Properties 

		/// <summary>
		/// Consumers see the category only through these read-only explicit IVODCategory members,
		/// which return the protected properties unchanged.
		/// </summary>
		bool IVODCategory.IsLeaf => IsLeaf;

		bool IVODCategory.IsSeries => IsSeries;

		string IVODCategory.Id => Id;

		string IVODCategory.Name => Name;

		IImageResourceCollection IVODCategory.Posters => Posters;

		#endregion
	}
}
