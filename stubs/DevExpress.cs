// Stand-in for DevExpress WPF (not available here): a plain view model base and a grid built on WPF's DataGrid.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]

namespace DevExpress.Mvvm
{
    public class ViewModelBase
    {
    }
}

namespace DevExpress.Xpf.Grid
{
    using System.Windows.Controls;

    public class GridControl : DataGrid
    {
    }
}
