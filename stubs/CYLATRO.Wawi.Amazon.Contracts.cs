// Stand-in for CYLATRO.Wawi.Amazon.Contracts: the Amazon marketplaces and the dialog's contract for the host.
namespace CYLATRO.Wawi.Amazon.Contracts.Domain
{
    public enum Platform
    {
        ALL,
        DE,
        UK,
        FR,
        IT,
        ES
    }
}

namespace CYLATRO.Wawi.Amazon.Contracts.FbaInventory.UI
{
    public interface IRequestInventoryDialogController
    {
        int UserId { get; set; }
    }
}
