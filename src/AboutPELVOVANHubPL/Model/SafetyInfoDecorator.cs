using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Windows.Input;
using PELVOVANCareToolkit.APIs;
using PELVOVANCareToolkit.App.AppCore;
using PELVOVANCareToolkit.BaseClasses;
using PELVOVANCareToolkit.Metrics;

namespace AboutPELVOVANHubPL.Model
{
    /// <summary>
    /// ViewModel layer for Safety Information View.
    /// </summary>
    public class SafetyInfoDecorator : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// This field is filled only when MEF composes the instance. Objects built with the
        /// constructor keep it null until OnLaunchUrl resolves it.
        /// </summary>
        [Import(typeof(ILaunchBrowser))]
        private ILaunchBrowser _launchBrowser;

        #endregion
        #region Properties

        public string SafetyInfoContents { get; set; }

        public string SafetyInfoUrls { get; set; }

        public ICommand HyperLinkCommand { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// This method is the constructor of SafetyInfoDecorator.
        /// </summary>
        /// <param name="contents">contents is Safety Information Contents</param>
        /// <param name="urls">urls is HyperLinks in Safety Information</param>
        public SafetyInfoDecorator(string contents, string urls)
        {
            this.HyperLinkCommand = new DelegateCommand<string>(OnLaunchUrl);
                SafetyInfoContents = contents;
                SafetyInfoUrls = urls;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method will launch web browser to see URLs
        /// </summary>
        private void OnLaunchUrl(object parameter)
        {
            // Every exception is swallowed, so a failed log or launch never reaches the caller.
            try
            {
                // A non-string parameter becomes null here. It is still logged, but no browser is
                // started.
                string strUrl = parameter as string;

                // Logged before the connection check, so every click is counted even when no
                // browser opens.
                MetricsController.LogItem("AboutPELVOVAN", "SafetyInformation", strUrl, "Launch");

                // Launch Browser.
                if (_launchBrowser == null)
                {
                    _launchBrowser = ApplicationService.GetInstanceOf<ILaunchBrowser>();
                }
                // The connection permission is checked on every click, not cached.
                if (!string.IsNullOrEmpty(strUrl) && (_launchBrowser.IsConnectionAllowed(true, true)))
                {
                    Process.Start(strUrl);
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
