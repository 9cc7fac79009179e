/*
 * Code-behind of the WPF view for RequestInventoryViewModel; it only loads the layout defined in
 * XAML.
 */
namespace CYLATRO.Wawi.Amazon.FbaInventory.UI.RequestInventory
{
    using System.Windows.Controls;
    using CYLATRO.Wawi.Contracts.Mvcvm.View;

    public partial class RequestInventoryView : UserControl, IViewFor<RequestInventoryViewModel>
    {
        public RequestInventoryView()
        {
            InitializeComponent();
        }
    }
}
