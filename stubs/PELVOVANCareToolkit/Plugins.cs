// Stand-in for the host toolkit's plug-in contracts, which can't be had: only the members this project calls.
using System;
using System.ComponentModel.Composition;
using System.Windows;

namespace PELVOVANCareToolkit
{
    /// <summary>
    /// A place in the host's navigation.
    /// </summary>
    public class NavItem
    {
    }
}

namespace PELVOVANCareToolkit.Plugins
{
    /// <summary>
    /// Kinds of plug-in.
    /// </summary>
    public enum PluginType
    {
        Menu
    }

    /// <summary>
    /// Sizes of the shell that a plug-in asks for.
    /// </summary>
    public enum ShellState
    {
        Full
    }

    /// <summary>
    /// A page that the host shows.
    /// </summary>
    public interface IPlugin
    {
        UIElement GetUIView();

        string GetTitle();

        NavItem GetParent();

        void SetParent(Lazy<IPlugin, IPluginMetadata> plugin);

        void SetData(object data);

        void NavigateToView();

        ShellState RequestedSize { get; }

        string HubKey { get; }

        string HelpFilePath { get; }
    }

    /// <summary>
    /// The metadata of a PluginExport.
    /// </summary>
    public interface IPluginMetadata
    {
        string HubKey { get; }

        string DescriptionKey { get; }

        PluginType PluginType { get; }

        string Name { get; }

        int Order { get; }

        string FeatureKey { get; }

        string Region { get; }

        string DetailDescriptionKey { get; }
    }

    /// <summary>
    /// Exports an IPlugin to the host with its eight arguments as metadata.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PluginExportAttribute : ExportAttribute, IPluginMetadata
    {
        public PluginExportAttribute(string hubKey, string descriptionKey, PluginType pluginType, string name, int order, string featureKey, string region, string detailDescriptionKey)
            : base(typeof(IPlugin))
        {
            this.HubKey = hubKey;
            this.DescriptionKey = descriptionKey;
            this.PluginType = pluginType;
            this.Name = name;
            this.Order = order;
            this.FeatureKey = featureKey;
            this.Region = region;
            this.DetailDescriptionKey = detailDescriptionKey;
        }

        public string HubKey { get; private set; }

        public string DescriptionKey { get; private set; }

        public PluginType PluginType { get; private set; }

        public string Name { get; private set; }

        public int Order { get; private set; }

        public string FeatureKey { get; private set; }

        public string Region { get; private set; }

        public string DetailDescriptionKey { get; private set; }
    }
}
