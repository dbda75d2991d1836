// Stand-in for Telerik UI for .NET MAUI, written for this project: the Telerik XAML namespace.
[assembly: XmlnsDefinition("http://schemas.telerik.com/2022/xaml/maui", "Telerik.Maui.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2022/xaml/maui", "Telerik.Maui.Controls.DataGrid")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2022/xaml/maui", "Telerik.Maui.Controls.Gauges")]

namespace Telerik.Maui.Controls.Compatibility
{
    public static class HostingExtensions
    {
        /// <summary>Nothing to register: the stand-in's controls are plain MAUI views.</summary>
        public static MauiAppBuilder UseTelerik(this MauiAppBuilder builder) => builder;
    }
}
