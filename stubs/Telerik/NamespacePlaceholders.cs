// Stand-in for Telerik UI for WPF: the plug-in imports these Telerik namespaces without using any
// of their types. Each holds one internal placeholder so that the namespace exists.
namespace Telerik.Windows.Controls.GridView
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.Windows.Controls.Navigation
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.Windows.Controls.GanttView.Converters
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.Windows.Controls.GanttView.Commands
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.Windows.Controls.Timeline
{
    internal static class NamespacePlaceholder
    {
    }
}
