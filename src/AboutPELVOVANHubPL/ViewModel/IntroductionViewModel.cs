using PELVOVANCareToolkit.BaseClasses;
using System.ComponentModel.Composition;
using System.Windows;
using PELVOVANCareToolkit.Handler;
using PELVOVANCareToolkit.Handler.Interface;
using PELVOVANCareToolkit.Localization;

namespace AboutPELVOVANHubPL.ViewModel
{
    /// <summary>
    /// This class is used to provide properties for datatemplates.
    /// </summary>
    [Export]
    public class IntroductionViewModel : BaseViewModel
    {
        #region Properties
        public string FilterPluginTitle { get; set; }

        bool _portraitLayoutVisibility;
        public bool PortraitLayoutVisibility
        {
            get
            {
                return _portraitLayoutVisibility;
            }
            set
            {
                _portraitLayoutVisibility = value;
                // Notification is raised on every set, even when the value is unchanged.
                OnPropertyChanged("PortraitLayoutVisibility");
            }
        }
#endregion
        
        /// <summary>
        /// This method is the constructor for IntroductionViewModel
        /// </summary>
        /// <param name="localizationService">It holds the localized text</param>
        [ImportingConstructor]
        public IntroductionViewModel(ILocalizationService localizationService)
        {
            // Screen size is read only here; a later rotation is not picked up unless ChangeLayout
            // is called again.
            ChangeLayout();
            // FilterPluginTitle raises no change notification, so it must be set before the view
            // reads it.
            this.FilterPluginTitle = localizationService.GetLocalizedResource(
                  LocalizationConstants.DynamicalStringResourceHubType, "09.H_HubAreaTitle_11a1").ToString();
        }

        /// <summary>
        /// Sets layout based on the resolution. The portrait layout is used when the screen is not wider than it is high,
        /// the landscape layout otherwise.
        /// </summary>
        public void ChangeLayout()
        {
            // A square screen counts as portrait: 1366x768 gives landscape, while 768x1366 and
            // 1024x1024 give portrait.
            if (SystemParameters.PrimaryScreenWidth > SystemParameters.PrimaryScreenHeight)
            {
                PortraitLayoutVisibility = false;
            }
            else
            {
                PortraitLayoutVisibility = true;
            }
        }
    }
}
