/*
 * Adapts a shared VOD categories view model to the Android fragment base class. The shared model
 * calls back through IVodCategoriesViewInteractor with the current category, its subcategories or
 * an error. The adapter converts domain categories to UI models and posts them to two live-data
 * fields. It also tracks internet availability from the network provider, showing or hiding a
 * full-screen network error on each change and refusing to load categories while offline.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AndroidX.Lifecycle;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application;
using Bellelin.TV.Client;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.Host.Common.ViewModels.Vod;
using VodCategoriesViewModel = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesViewModel;

namespace DrabeTec.Droid.ViewModels.Vod
{
    public class VodCategoriesViewModelAdapter : VodCategoriesViewModel, IVodCategoriesViewInteractor
    {
        private const string ScreenName = "VodCategories";
        private readonly IConverter<ICategory, VodCategory> _DomainICategoryToUiVodCategoryConverter;
        private readonly IVodCategoriesViewModel _VodCategoriesViewModel;
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;

        /// <summary>
        /// Starts false, so a first true reading hides the network error, while a first false
        /// reading changes nothing and shows no error.
        /// </summary>
        private bool _InternetIsAvailable;

        private readonly MutableLiveData _Categories = new MutableLiveData();
        private readonly MutableLiveData _Category = new MutableLiveData();

        public VodCategoriesViewModelAdapter(
            IConverter<ICategory, VodCategory> domainICategoryToUiVodCategoryConverter,
            IVodCategoriesViewModel vodCategoriesViewModel,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            _DomainICategoryToUiVodCategoryConverter = domainICategoryToUiVodCategoryConverter ?? throw new ArgumentNullException(nameof(domainICategoryToUiVodCategoryConverter));
            _VodCategoriesViewModel = vodCategoriesViewModel ?? throw new ArgumentNullException(nameof(vodCategoriesViewModel));
            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

            // Called twice without awaiting, before and after wiring the interactor and the event;
            // each call queries the provider and sets the property when the query completes.
            UpdateInternetIsAvailableProperty();
            _VodCategoriesViewModel.SetViewInteractor(this);
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            UpdateInternetIsAvailableProperty();
        }

        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                // Equal values return early, so repeated notifications with the same state neither
                // hide nor show the error again.
                if (_InternetIsAvailable == value)
                    return;

                if (value)
                {
                    // Hide runs before the field is set and show runs after it, so the error
                    // changes only on a real transition: false to true hides it, true to false
                    // shows it.
                    HideFullScreenError(ErrorType.NetworkError);
                }

                _InternetIsAvailable = value;

                if (!value)
                {
                    ShowFullScreenError(ErrorType.NetworkError);
                }
            }
        }

        protected override void OnCleared()
        {
            base.OnCleared();
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        }

        private void OnNetworkInformationChanged(object? sender, NetworkInformationChangedEventArgs e)
        {
            // The event payload carries the new state directly, so no extra query is made.
            InternetIsAvailable = e.NewValue.IsConnectedToInternet;
        }

        private async Task UpdateInternetIsAvailableProperty()
        {
            InternetIsAvailable = await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
        }

        #region IVodCategoriesViewInteractor

        /// <summary>
        /// The explicit implementation hands the constant screen name to the shared model.
        /// </summary>
        string IBaseViewInteractor.ScreenName => ScreenName;

        void IVodCategoriesViewInteractor.OnCurrentCategoryLoaded(ICategory currentCategory)
        {
            ConvertCurrentCategoryAndSendToUI(currentCategory);
        }

        void IVodCategoriesViewInteractor.OnSubCategoriesLoaded(List<ICategory> categoriesList)
        {
            ConvertCategoriesListAndSendToUI(categoriesList);
        }

        void IVodCategoriesViewInteractor.ShowErrorScreen(Bellelin.API.Error error)
        {
            ShowErrorScreen(error);
        }

        #endregion

        #region event exposed to Fragment

        public override LiveData Categories()
        {
            return _Categories;
        }

        public override LiveData Category()
        {
            return _Category;
        }

        #endregion

        public override void LoadCategory(string categoryId)
        {
            // While offline the request never reaches the shared model, and the network error is
            // shown again instead.
            if (InternetIsAvailable)
            {
                _VodCategoriesViewModel.LoadCategory(categoryId);
            }
            else
            {
                ShowFullScreenError(ErrorType.NetworkError);
            }
        }

        private void ConvertCurrentCategoryAndSendToUI(ICategory currentCategory)
        {
            var uiVodCategory = _DomainICategoryToUiVodCategoryConverter.Convert(currentCategory);
            _Category.PostValue(uiVodCategory);
        }

        private void ConvertCategoriesListAndSendToUI(List<ICategory> categoriesList)
        {
            var vodCategoriesList = new List<VodCategory>();
            // Each domain category is converted in input order; an empty list posts an empty
            // ArrayList.
            categoriesList.ForEach((category) => vodCategoriesList.Add(_DomainICategoryToUiVodCategoryConverter.Convert(category)));
            // Posted as a Java ArrayList built from the converted list.
            _Categories.PostValue(new ArrayList(vodCategoriesList));
        }

        private void ShowErrorScreen(Bellelin.API.Error error)
        {
            // ErrorMapper turns the API error into an ErrorType for the full-screen error.
            ShowFullScreenError(ErrorMapper.Map(error));
        }

    }
}
