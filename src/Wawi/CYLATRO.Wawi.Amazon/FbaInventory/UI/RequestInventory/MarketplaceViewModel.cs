/*
 * Wraps one MarketplaceToRequest as a row of the marketplace list view, with a read-only platform
 * column and an editable request column whose header texts come from the resource class.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory
{
    using System.ComponentModel.DataAnnotations;
    using DevExpress.Mvvm;
    using CYLATRO.Data.Contracts.Annotations;
    using CYLATRO.Wawi.Amazon.Contracts.Domain;
    using CYLATRO.Wawi.Amazon.FbaInventory.Domain;
    using CYLATRO.Wawi.Amazon.FbaInventory.Resources;

    public class MarketplaceViewModel : ViewModelBase
    {
        public MarketplaceToRequest MarketplaceToRequest { get; }

        public MarketplaceViewModel(MarketplaceToRequest marketplaceToRequest)
        {
            MarketplaceToRequest = marketplaceToRequest;
        }

        [Display(ResourceType = typeof(RequestInventoryResources), Name = "ListViewHeader_Marktplatz")]
        [ListViewColumnSettings(isColumnVisible: true, showInCustomization: true, sorting: 9999, width: double.NaN)]
        public Platform Platform => MarketplaceToRequest.Platform;

        /// <summary>
        /// Reads and writes go straight to the wrapped domain object, so a checkbox change in the
        /// grid is exactly what RequestReports later sees when it filters on ShouldBeRequested.
        /// </summary>
        [Display(ResourceType = typeof(RequestInventoryResources), Name = "ListViewHeader_Anfordern")]
        [ListViewColumnSettings(isColumnVisible: true, showInCustomization: true, sorting: 9999, width: double.NaN)]
        public bool ShouldBeRequested
        {
            get { return MarketplaceToRequest.ShouldBeRequested; }
            set { MarketplaceToRequest.ShouldBeRequested = value; }
        }
    }
}
