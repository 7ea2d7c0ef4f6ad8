// Stand-in for Telerik UI for WPF: replaces the XAML namespace mapping of the Telerik assemblies.
// The plug-in's XAML names the Telerik controls through this URI.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsPrefix("http://schemas.telerik.com/2008/xaml/presentation", "telerik")]
