// Stand-in for the host's localization service, which can't be had: there are no resource tables here.
using System.ComponentModel.Composition;
using PELVOVANCareToolkit.Handler.Interface;

namespace PELVOVANCareToolkit.Localization
{
    /// <summary>
    /// Names of the host's resource types.
    /// </summary>
    public static class LocalizationConstants
    {
        public const string DynamicalStringResourceHubType = "DynamicalStringResourceHub";
    }
}

namespace PELVOVANCareToolkit.Handler.Interface
{
    /// <summary>
    /// Gives localized resources by type and key.
    /// </summary>
    public interface ILocalizationService
    {
        object GetLocalizedResource(string resourceType, string key);
    }
}

namespace PELVOVANCareToolkit.Handler
{
    /// <summary>
    /// The host's localization service; with no resource tables it answers with the key it is asked for.
    /// </summary>
    [Export(typeof(ILocalizationService))]
    public class LocalizationService : ILocalizationService
    {
        public object GetLocalizedResource(string resourceType, string key)
        {
            return key;
        }
    }
}
