/*
 * Pairs a VOD categories view model, which loads a category by id, with an interactor that
 * receives the current category, its subcategories or an error.
 */
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Host.Common.ViewModels.Vod;

public interface IVodCategoriesViewInteractor : IBaseViewInteractor
{
    void OnCurrentCategoryLoaded(ICategory currentCategory);
    void OnSubCategoriesLoaded(List<ICategory> categoriesList);
    void ShowErrorScreen(Error error);
}

public interface IVodCategoriesViewModel : IBaseViewModel<IVodCategoriesViewInteractor>
{
    void LoadCategory(string categoryId);
}
