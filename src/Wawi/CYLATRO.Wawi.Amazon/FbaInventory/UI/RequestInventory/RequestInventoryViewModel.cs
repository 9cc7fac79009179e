/*
 * Exposes the marketplace list view model to the view; the controller supplies it and reads the
 * ticked rows back from it.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory
{
    using CYLATRO.Mvvm.ViewModel;
    using CYLATRO.Wawi.Contracts.ListView;

    public class RequestInventoryViewModel : ViewModelBase
    {
        public IListViewModel<MarketplaceViewModel> MarketplaceList { get; }

        public RequestInventoryViewModel(IListViewModel<MarketplaceViewModel> marketplaceList)
        {
            MarketplaceList = marketplaceList;
        }
    }
}
