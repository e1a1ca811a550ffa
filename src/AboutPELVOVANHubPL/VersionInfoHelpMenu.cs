/*
 * Adds a help-menu entry that opens the version information dialog as a modal window owned by the
 * application's main window. The system information service arrives through the importing
 * constructor. It is handed to every new dialog that the entry creates. Initialize only records
 * that the item is initialized, and IsEnabled is always true.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using PELVOVANCareToolkit.APIs;
using PELVOVANCareToolkit.App.AppCore;
using PELVOVANCareToolkit.BaseClasses;
using PELVOVANCareToolkit.Communications;
using PELVOVANCareToolkit.HelpMenu;
using AboutPELVOVANHubPL.View;

namespace AboutPELVOVANHubPL
{
    /// <summary>
    /// Shared creation policy gives one instance per container, so every dialog opened from this
    /// entry uses the same _systemInformation.
    /// </summary>
    [HelpMenuExport("", "01.3.1_MenuOption_8", 90, false)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class VersionInfoHelpMenu : IHelpMenuItem
    {
        private PELVOVANCareToolkit.APIs.ISystemInfomation _systemInformation;

        [ImportingConstructor]
        public VersionInfoHelpMenu(ISystemInfomation systemInformation)
        {
            _systemInformation = systemInformation;
            // The command is built here, so it exists before the menu binds to HelpItemCommand.
            this.HelpItemCommand = new DelegateCommand(NavigateToPage);
        }

        #region IHelpMenuItem members
        public System.Windows.Input.ICommand HelpItemCommand
        {
            get;
            set;
        }

        public bool IsInitialized
        {
            get;
            private set;

        }

        public bool IsEnabled
        {
            get
            {
                return true;
            }
        }

        public System.Windows.Controls.MenuItem MenuItem
        {
            get;
            set;
        }

        public System.Windows.Controls.Separator Separator
        {
            get;
            set;
        }

        #endregion

        #region IHelpMenu Members

        public void Initialize()
        {
            this.IsInitialized = true;
        }

        #endregion

        private void NavigateToPage()
        {
            // A new window is created on each click, and setting Owner keeps it above the main
            // window. ShowDialog blocks until the user closes it.
            AboutPELVOVAN view = new AboutPELVOVAN(_systemInformation) { Owner = Application.Current.MainWindow };
            view.ShowDialog();
        }
    }
}
