namespace CYLATRO.Wawi.Amazon.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using CYLATRO.Infrastructure.Ioc;
    using CYLATRO.Wawi.Amazon.Client.Calls.RequestFbaInventory;
    using CYLATRO.Wawi.Amazon.Client.Exceptions;
    using CYLATRO.Wawi.Amazon.Contracts.Domain;
    using CYLATRO.Wawi.Amazon.Contracts.FbaInventory.UI;
    using CYLATRO.Wawi.Amazon.FbaInventory.ApplicationService;
    using CYLATRO.Wawi.Amazon.FbaInventory.Domain;
    using CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory;
    using CYLATRO.Wawi.Contracts.Windows.Dialog;
    using cylatroDatabase.classes.cylatroDBClasses;
    using Xunit;

    public class AmazonModuleTests
    {
        private static TypeRegistrar StartModule()
        {
            var typeRegistrar = new TypeRegistrar();
            new AmazonModule(typeRegistrar).Initialize();
            return typeRegistrar;
        }

        private static RequestInventoryDialogController ResolveDialog(TypeRegistrar typeRegistrar)
        {
            return Assert.IsType<RequestInventoryDialogController>(typeRegistrar.Resolve<IRequestInventoryDialogController>());
        }

        [Fact]
        public void Module_RegistersTheDialogWithItsTitleAndCommands()
        {
            var dialog = ResolveDialog(StartModule());

            Assert.Equal("Inventardaten anfordern", dialog.HeaderInformation.Title);
            Assert.Equal(new[] { DialogResult.Ok, DialogResult.Cancel }, dialog.DialogCommands.Select(c => c.DialogResult));
        }

        [Fact]
        public void MarketplaceList_HoldsEveryPlatformButAll_NoneTicked_WithResourceHeaders()
        {
            var controller = ResolveDialog(StartModule()).DialogContentController;
            controller.Initialize();

            var marketplaces = controller.ViewModel.MarketplaceList.DataSource;
            Assert.Equal(Enum.GetValues<Platform>().Where(p => p != Platform.ALL), marketplaces.Select(m => m.Platform));
            Assert.DoesNotContain(marketplaces, m => m.ShouldBeRequested);
            Assert.Equal("Marktplatz", HeaderOf(nameof(MarketplaceViewModel.Platform)));
            Assert.Equal("Anfordern", HeaderOf(nameof(MarketplaceViewModel.ShouldBeRequested)));
        }

        private static string HeaderOf(string property)
        {
            return typeof(MarketplaceViewModel).GetProperty(property).GetCustomAttribute<DisplayAttribute>().GetName();
        }

        [Fact]
        public async Task RequestInventory_AsksForEachMarketplaceInOrder_AndStopsAtTheFirstFailure()
        {
            var typeRegistrar = StartModule();
            typeRegistrar.RegisterType<RequestFbaInventoryCall, RecordingCall>();
            var service = typeRegistrar.Resolve<RequestInventoryService>();

            RecordingCall.Requests.Clear();
            await service.RequestInventory(7, Marketplaces(Platform.DE, Platform.UK));
            Assert.Equal(new[] { (7, Platform.DE), (7, Platform.UK) }, RecordingCall.Requests);

            RecordingCall.Requests.Clear();
            var exception = await Assert.ThrowsAsync<RequestFailedException>(
                () => service.RequestInventory(7, Marketplaces(Platform.DE, Platform.FR, Platform.IT)));
            Assert.Equal("FR", exception.Message);
            Assert.Equal(new[] { (7, Platform.DE), (7, Platform.FR) }, RecordingCall.Requests);
        }

        private static IList<MarketplaceToRequest> Marketplaces(params Platform[] platforms)
        {
            return platforms.Select(p => new MarketplaceToRequest(p, true)).ToList();
        }

        private class RecordingCall : RequestFbaInventoryCall
        {
            public static readonly List<(int, Platform)> Requests = new List<(int, Platform)>();

            public override Task ExecuteAsync(cylatroPf_user user, Platform platform)
            {
                Requests.Add((user.Id, platform));
                return platform == Platform.FR ? throw new RequestFailedException(platform.ToString()) : Task.CompletedTask;
            }
        }
    }
}
