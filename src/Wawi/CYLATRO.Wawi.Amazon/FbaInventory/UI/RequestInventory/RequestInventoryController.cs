/*
 * Drives the content of the request-inventory dialog: it fills a list view with one row per
 * marketplace, then sends the rows the user ticked to the service and reports the outcome in a
 * message box. The list view's data source gets its rows from the service through
 * GetMarketplaceList, and OnInitialize triggers the first load. RequestReports reads the selection
 * back from the same list view model that the constructor handed to RequestInventoryViewModel.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory
{
    using System.Threading.Tasks;
    using System.Windows;
    using System.Linq;
    using System.Collections.Generic;
    using CYLATRO.Mvvm.DataSource;
    using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
    using CYLATRO.Wawi.Contracts.ListView;
    using CYLATRO.Wawi.Amazon.FbaInventory.ApplicationService;
    using CYLATRO.Wawi.Amazon.Client.Exceptions;
    using CYLATRO.Wawi.Amazon.FbaInventory.Resources;

    public class RequestInventoryController : WawiContentControllerBase<RequestInventoryViewModel>
    {
        private readonly RequestInventoryService _requestInventoryService;
        private readonly IListViewController<MarketplaceViewModel> _marketplaceListViewController;

        public RequestInventoryController(
            RequestInventoryService requestInventoryService,
            IListViewController<MarketplaceViewModel> listViewController)
        {
            _requestInventoryService = requestInventoryService;
            _marketplaceListViewController = listViewController;
            // The data source is given GetMarketplaceList as a delegate rather than a finished
            // list, so rows are built from the service when the source asks for them.
            _marketplaceListViewController.DataSource = new ObservableDataSource<MarketplaceViewModel>(GetMarketplaceList);
            // Wrapping the list controller's own view model is what lets RequestReports read the
            // ticked rows through ViewModel.MarketplaceList.
            ViewModel = new RequestInventoryViewModel(_marketplaceListViewController.ViewModel);
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            _marketplaceListViewController.RefreshData();
        }

        private IEnumerable<MarketplaceViewModel> GetMarketplaceList()
        {
            return _requestInventoryService.GetAllMarketplacesToRequest().Select(m => new MarketplaceViewModel(m));
        }

        public async Task RequestReports(int userId)
        {
            // Only ticked rows are kept; since every row starts unticked, nothing is selected
            // until the user ticks a box.
            var marketplacesToRequest = ViewModel.MarketplaceList.DataSource
                .Select(m => m.MarketplaceToRequest)
                .Where(m => m.ShouldBeRequested)
                .ToList();

            try
            {
                // An empty selection shows an information message and returns without calling the
                // service.
                if (!marketplacesToRequest.Any())
                {
                    MessageBox.Show(RequestInventoryResources.MessageBox_InventardatenKeineAusgewählt, "CYLATRO-Wawi", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                await _requestInventoryService.RequestInventory(userId, marketplacesToRequest);

                MessageBox.Show(RequestInventoryResources.MessageBox_InventardatenAngefordert, "CYLATRO-Wawi", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (RequestFailedException requestFailedException)
            {
                // Only RequestFailedException becomes an error message here, and other exceptions
                // propagate to the awaiting caller. Marketplaces before the failing one may
                // already have been requested.
                MessageBox.Show(string.Format(RequestInventoryResources.MessageBox_InventardatenAnfordernFehler, requestFailedException.Message), "CYLATRO-Wawi", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
