/*
 * Provides a WPF page that the host shell loads as a menu plugin, found through the export
 * attribute. Composition imports set its data context to the shared introduction view model and
 * supply the localization service used for its title. The page returns itself as its UI and asks
 * for the full shell size. Its parent, data and navigation hooks do nothing.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using AboutPELVOVANHubPL.ViewModel;
using PELVOVANCareToolkit.BaseClasses;
using PELVOVANCareToolkit.Localization;
using PELVOVANCareToolkit.Plugins;
using PELVOVANCareToolkit.Handler.Interface;
using System.CodeDom.Compiler;

namespace AboutPELVOVANHub.View.Hub
{
    /// <summary>
    /// Interaction logic for AboutPELVOVANHubView.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PluginExportAttribute(
        "02.00_MenuItem_5",
        "02.00_Description_5c",
        PluginType.Menu,
        "AboutPELVOVAN",
        10,
        "ABOUT_PELVOVAN",
        "US",
        "02.00_Description_5b")]
   
    public partial class AboutPELVOVANHubView : Page, IPlugin
    {
        [Import]
        IntroductionViewModel ViewModel
        {
            set
            {
                // The import has only a setter, so the view model is reachable only through
                // DataContext, which the XAML bindings read.
                this.DataContext = value;
            }
        }

        [Import]
        private ILocalizationService _localizationService;
        public AboutPELVOVANHubView()
        {
            InitializeComponent();
        }

        #region IPlugin Members
        public UIElement GetUIView()
        {
           return this;
        }

        public string GetTitle()
        {
        // Composition must have filled _localizationService before the shell asks for the title;
        // otherwise this call throws a NullReferenceException.
        return (string)_localizationService.GetLocalizedResource(
                 LocalizationConstants.DynamicalStringResourceHubType, "09.H_PageTitle_C");
        }

        public PELVOVANCareToolkit.NavItem GetParent()
        {
            return null;
        }

        public void SetParent(Lazy<IPlugin, IPluginMetadata> plugin)
        {
           
        }

        public void SetData(object data)
        {
            
        }

        public void NavigateToView()
        {
            
        }

        public ShellState RequestedSize
        {
            get { return ShellState.Full; }
        }

        public string HubKey
        {
            // The same key as the first argument of the export attribute, which ties this page to
            // its menu entry.
            get { return "02.00_MenuItem_5"; }
        }

        public string HelpFilePath
        {
            get
            {
                return string.Empty;
            }
        }

        #endregion

        public int HelpFileIndex
        {
            get
            {
                return 30000;
            }
        }

        public bool SwitchPluginOnCreateBreadcrumb
        {
            // Always true, so creating a breadcrumb switches the shell to this plugin.
            get { return true; }
        }
    }
}
