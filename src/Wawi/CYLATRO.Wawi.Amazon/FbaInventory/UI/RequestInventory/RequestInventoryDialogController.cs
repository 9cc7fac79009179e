/*
 * Wraps RequestInventoryController in a fixed-size dialog with a request button and a cancel
 * button. The request button runs the content controller's RequestReports with the UserId set on
 * this dialog controller.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory
{
    using CYLATRO.Mvvm.Command;
    using CYLATRO.Wawi.Amazon.Contracts.FbaInventory.UI;
    using CYLATRO.Wawi.Amazon.FbaInventory.Resources;
    using CYLATRO.Wawi.Contracts.Windows.Dialog;
    using System.Windows;

    public class RequestInventoryDialogController : DialogController<RequestInventoryController>, IRequestInventoryDialogController
    {
        /// <summary>
        /// Must be set before the request button is pressed; otherwise the default 0 is passed on
        /// as the user id.
        /// </summary>
        public int UserId { get; set; }

        public RequestInventoryDialogController(RequestInventoryController dialogContentController) : base(dialogContentController)
        {
            HeaderInformation.Title = RequestInventoryResources.Title_InventardatenAnfordern;
            HeaderInformation.SubTitle = RequestInventoryResources.SubTitle_InventardatenAnfordern;

            DialogCommands.Add(new DialogCommandViewModel(
                content: RequestInventoryResources.Button_InventardatenAnfordern,
                command: new DelegateCommand(RequestFbaInventory),
                dialogResult: DialogResult.Ok,
                showAsDropDownButton: false,
                useMarquee: false));

            DialogCommands.Add(DialogCommandViewModel.CancelCommand());
        }

        public WindowSettings DefaultWindowSettings
        {
            get
            {
                // Equal minimum and maximum sizes keep the dialog at 850 by 500.
                return new WindowSettings
                {
                    MinSize = new Size(850, 500),
                    MaxSize = new Size(850, 500)
                };
            }
        }

        /// <summary>
        /// Nothing awaits this async void method, so the command returns while the requests are
        /// still running.
        /// </summary>
        private async void RequestFbaInventory()
        {
            await DialogContentController.RequestReports(UserId);
        }
    }
}
