// Stand-in for the Silverlight SDK: its XAML namespace (sdk:Label) resolves to WPF's controls.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls", AssemblyName = "PresentationFramework")]
