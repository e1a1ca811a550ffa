// Stand-in for the host toolkit's Help menu contracts, which can't be had: only the members this project calls.
using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using System.Windows.Input;

namespace PELVOVANCareToolkit.HelpMenu
{
    /// <summary>
    /// An entry of the host's Help menu.
    /// </summary>
    public interface IHelpMenuItem
    {
        ICommand HelpItemCommand { get; set; }

        bool IsInitialized { get; }

        bool IsEnabled { get; }

        MenuItem MenuItem { get; set; }

        Separator Separator { get; set; }

        void Initialize();
    }

    /// <summary>
    /// Exports an IHelpMenuItem to the host with its four arguments as metadata.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class HelpMenuExportAttribute : ExportAttribute
    {
        public HelpMenuExportAttribute(string parentKey, string textKey, int order, bool hasSeparator)
            : base(typeof(IHelpMenuItem))
        {
            this.ParentKey = parentKey;
            this.TextKey = textKey;
            this.Order = order;
            this.HasSeparator = hasSeparator;
        }

        public string ParentKey { get; private set; }

        /// <summary>
        /// The localization key of the entry's text.
        /// </summary>
        public string TextKey { get; private set; }

        public int Order { get; private set; }

        public bool HasSeparator { get; private set; }
    }
}
