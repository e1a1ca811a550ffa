/*
 * Checks that executing a SafetyInfoDecorator's link command writes the link to the trace log in
 * both cases, and starts the link only when the ILaunchBrowser export allows a connection.
 */
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AboutPELVOVANHubPL.Model;
using PELVOVANCareToolkit.APIs;
using PELVOVANCareToolkit.App.AppCore;
using PELVOVANCareToolkit.Communications;
using Xunit;

namespace AboutPELVOVANHubPL.Tests
{
    /// <summary>
    /// Safety-information links, through the host's ILaunchBrowser stand-in found in the toolkit's catalog.
    /// </summary>
    public class SafetyInfoDecoratorTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LinkIsLoggedAndOpensOnlyWhenTheConnectionIsAllowed(bool allowed)
        {
            // A fresh container per case gives its own shared LaunchBrowser, so IsAllowed is set
            // on the instance later lookups get.
            ApplicationService.Container = new CompositionContainer(new AssemblyCatalog(typeof(LaunchBrowser).Assembly));
            ((LaunchBrowser)ApplicationService.GetInstanceOf<ILaunchBrowser>()).IsAllowed = allowed;
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string marker = Path.Combine(folder, "opened");
            string link = Path.Combine(folder, "link.sh");
            // The link is a script that only touches a marker file, so the marker's existence
            // shows the link was started.
            File.WriteAllText(link, "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + link).WaitForExit();
            StringWriter log = new StringWriter();
            Trace.Listeners.Add(new TextWriterTraceListener(log));

            new SafetyInfoDecorator("contents", link).HyperLinkCommand.Execute(link);

            // Polls for up to about five seconds in 100 ms steps, since the link may start after
            // Execute returns.
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
            {
                Thread.Sleep(100);
            }
            // Flushing pushes buffered trace text into the writer before the log is checked.
            Trace.Flush();
            Assert.Equal(allowed, File.Exists(marker));
            Assert.Contains(link, log.ToString());
        }
    }
}
