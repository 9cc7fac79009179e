namespace CYLATRO.Wawi.Amazon
{
    using CYLATRO.Infrastructure.Ioc;
    using CYLATRO.Infrastructure.Modularity;
    using CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory;
    using CYLATRO.Wawi.Amazon.Contracts.FbaInventory.UI;
    using CYLATRO.Wawi.Amazon.FbaInventory.ApplicationService;
    using CYLATRO.Wawi.Amazon.Client.Calls.RequestFbaInventory;

    // ReSharper disable once UnusedMember.Global
    public class AmazonModule : IModule
    {
        /// <summary>
        /// Kept from construction because type registration happens only in Initialize, not in the
        /// constructor.
        /// </summary>
        private readonly ITypeRegistrar _typeRegistrar;

        public AmazonModule(ITypeRegistrar typeRegistrar)
        {
            _typeRegistrar = typeRegistrar;
        }

        /// <summary>
        /// Registers the FBA inventory types; the interface mapping lets consumers resolve the
        /// dialog controller through IRequestInventoryDialogController.
        /// </summary>
        private void RegisterTypes(ITypeRegistrar typeRegistrar)
        {
        // FbaInventory
            typeRegistrar.RegisterType<RequestInventoryController>();
            typeRegistrar.RegisterType<IRequestInventoryDialogController, RequestInventoryDialogController>();
            typeRegistrar.RegisterType<RequestInventoryService>();
            typeRegistrar.RegisterType<RequestFbaInventoryCall>();
        }

        /// <summary>Definiert den Name des Moduls.</summary>
        public static string Name => "AmazonModule";

        /// <summary>
        /// Path of the assembly file this module was loaded from.
        /// </summary>
        public static string FileName => typeof(AmazonModule).Assembly.Location;

        /// <summary>
        /// Initialize aufgerufen als erster Aufruf des Moduls ( Konstruktoraufruf ist nicht definiert ).
        /// </summary>
        public void Initialize()
        {
            // Registration is deferred to here since Initialize is the module's first defined
            // call.
            RegisterTypes(_typeRegistrar);
        }

        /// <summary>Shutdown aufgerufen beim Beenden des Programms für verzögerte Ausführung.</summary>
        public void Shutdown() { }
    }
}
