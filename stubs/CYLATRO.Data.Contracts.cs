// Stand-in for the CYLATRO-Wawi host's CYLATRO.Data.Contracts library: the list view column annotation.
namespace CYLATRO.Data.Contracts.Annotations
{
    using System;

    public class ListViewColumnSettingsAttribute : Attribute
    {
        public ListViewColumnSettingsAttribute(bool isColumnVisible, bool showInCustomization, int sorting, double width)
        {
        }
    }
}
