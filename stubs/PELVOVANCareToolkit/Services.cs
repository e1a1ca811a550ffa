// Stand-in for the host's services, which can't be had: only the members this project calls.
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.Reflection;
using PELVOVANCareToolkit.APIs;

namespace PELVOVANCareToolkit.APIs
{
    /// <summary>
    /// Tells whether the host lets a link open a connection.
    /// </summary>
    public interface ILaunchBrowser
    {
        bool IsConnectionAllowed(bool checkNetwork, bool promptUser);
    }

    /// <summary>
    /// Gives the host's system information.
    /// </summary>
    public interface ISystemInfomation
    {
        SystemInfomation GetSystemInformation();
    }

    /// <summary>
    /// The host's system information.
    /// </summary>
    public class SystemInfomation
    {
        public string ApplicationVersion { get; set; }
    }

    /// <summary>
    /// The host's system-information service: reads the running program.
    /// </summary>
    [Export(typeof(ISystemInfomation))]
    public class SystemInformationService : ISystemInfomation
    {
        public SystemInfomation GetSystemInformation()
        {
            return new SystemInfomation { ApplicationVersion = Assembly.GetEntryAssembly().GetName().Version.ToString() };
        }
    }
}

namespace PELVOVANCareToolkit.Communications
{
    /// <summary>
    /// The host's connection permission: answers from IsAllowed, which the host may change.
    /// </summary>
    [Export(typeof(ILaunchBrowser))]
    public class LaunchBrowser : ILaunchBrowser
    {
        public bool IsAllowed { get; set; } = true;

        public bool IsConnectionAllowed(bool checkNetwork, bool promptUser)
        {
            return this.IsAllowed;
        }
    }
}

namespace PELVOVANCareToolkit.App.AppCore
{
    /// <summary>
    /// Resolves the host's services from the MEF container that the host hands it.
    /// </summary>
    public static class ApplicationService
    {
        public static CompositionContainer Container { get; set; }

        public static T GetInstanceOf<T>()
        {
            return Container.GetExportedValue<T>();
        }
    }
}

namespace PELVOVANCareToolkit.Metrics
{
    /// <summary>
    /// Writes usage items to the trace log.
    /// </summary>
    public static class MetricsController
    {
        public static void LogItem(string hubName, string area, string item, string action)
        {
            Trace.WriteLine(string.Join(" | ", hubName, area, item, action), "Metrics");
        }
    }
}
