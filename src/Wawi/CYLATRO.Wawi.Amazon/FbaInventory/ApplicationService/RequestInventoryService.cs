/*
 * Builds the list of marketplaces the user can pick from and sends one FBA inventory request per
 * chosen marketplace through the injected call object, using a user built from the given id.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.ApplicationService
{
    using CYLATRO.Shared.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using CYLATRO.Wawi.Amazon.Client.Calls.RequestFbaInventory;
    using CYLATRO.Wawi.Amazon.Contracts.Domain;
    using CYLATRO.Wawi.Amazon.FbaInventory.Domain;
    using cylatroDatabase.classes.cylatroDBClasses;

    public class RequestInventoryService
    {
        private readonly RequestFbaInventoryCall _requestFbaInventoryCall;

        public RequestInventoryService(RequestFbaInventoryCall requestFbaInventoryCall)
        {
            _requestFbaInventoryCall = requestFbaInventoryCall;
        }

        public IList<MarketplaceToRequest> GetAllMarketplacesToRequest()
        {
            // Every Platform value except ALL becomes an entry, and each starts unselected because
            // MarketplaceToRequest defaults ShouldBeRequested to false.
            return Enum.GetValues(typeof(Platform))
                .GetEnumerator()
                .ToList<Platform>()
                .Where(p => p != Platform.ALL)
                .Select(p => new MarketplaceToRequest(p))
                .ToList();
        }

        /// <summary>
        /// The list is sent as given, without checking ShouldBeRequested, so callers must filter it
        /// first.
        /// </summary>
        public async Task RequestInventory(int userId, IList<MarketplaceToRequest> marketplaceList)
        {
            var user = new cylatroPf_user(userId);

            // Calls run one after another, each awaited before the next, so an exception from one
            // call skips all remaining marketplaces.
            foreach (var marketplace in marketplaceList)
            {
                await _requestFbaInventoryCall.ExecuteAsync(user, marketplace.Platform);
            }
        }
    }
}
