// Example host: stands for the desktop shell, which can't be had, and does only its part for these plug-ins.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using PELVOVANCareToolkit.App.AppCore;
using PELVOVANCareToolkit.Handler.Interface;
using PELVOVANCareToolkit.HelpMenu;
using PELVOVANCareToolkit.Localization;
using PELVOVANCareToolkit.Plugins;

namespace ExampleHost
{
    /// <summary>
    /// Composes the plug-ins and services in its own folder and shows the hub page with a Help menu.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the example host.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            CompositionContainer container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory));
            ApplicationService.Container = container;

            IPlugin plugin = container.GetExportedValue<IPlugin>();
            ILocalizationService localization = container.GetExportedValue<ILocalizationService>();
            Lazy<IHelpMenuItem, IDictionary<string, object>> help = container.GetExport<IHelpMenuItem, IDictionary<string, object>>();
            help.Value.Initialize();
            MenuItem helpItem = new MenuItem
            {
                Header = localization.GetLocalizedResource(LocalizationConstants.DynamicalStringResourceHubType, (string)help.Metadata[nameof(HelpMenuExportAttribute.TextKey)]),
                Command = help.Value.HelpItemCommand
            };
            help.Value.MenuItem = helpItem;

            Menu menu = new Menu();
            menu.Items.Add(new MenuItem { Header = "Help", Items = { helpItem } });
            DockPanel.SetDock(menu, Dock.Top);
            DockPanel panel = new DockPanel();
            panel.Children.Add(menu);
            panel.Children.Add(new Frame { Content = plugin.GetUIView(), NavigationUIVisibility = NavigationUIVisibility.Hidden });

            Window window = new Window { Title = plugin.GetTitle(), Content = panel };
            application.MainWindow = window;
            application.Run(window);
        }
    }
}
