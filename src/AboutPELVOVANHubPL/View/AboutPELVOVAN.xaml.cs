/*
 * Shows a modal window that reads the system details once, binds to itself and closes when its
 * button is clicked.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using PELVOVANCareToolkit.APIs;


namespace AboutPELVOVANHubPL.View
{
    /// <summary>
    /// Interaction logic for AboutPELVOVAN.xaml
    /// </summary>
    public partial class AboutPELVOVAN : Window
    {
        public PELVOVANCareToolkit.APIs.SystemInfomation SysInfoDetails { get; set; }

        public AboutPELVOVAN(ISystemInfomation systemInformation)
        {
            this.SysInfoDetails = systemInformation.GetSystemInformation();
            // Setting the data context before InitializeComponent lets the bindings find the
            // details already loaded.
            this.DataContext = this;
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
