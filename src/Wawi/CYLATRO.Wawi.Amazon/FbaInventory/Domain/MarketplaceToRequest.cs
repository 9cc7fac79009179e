/*
 * Pairs one platform with a mutable flag saying whether its inventory should be requested; the
 * flag starts off unless the constructor is told otherwise.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.Domain
{
    using CYLATRO.Wawi.Amazon.Contracts.Domain;

    public class MarketplaceToRequest
    {
        public MarketplaceToRequest(Platform platform, bool shouldBeRequested = false)
        {
            Platform = platform;
            ShouldBeRequested = shouldBeRequested;
        }

        public Platform Platform { get; set; }

        public bool ShouldBeRequested { get; set; }
    }
}
