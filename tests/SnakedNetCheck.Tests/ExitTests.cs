/*
 * Runs the exit test after every other collection and checks what Exit does. With an unsaved
 * actions choice it offers to save the choice, stores it on Yes, logs the end and clears the tray
 * icon. Parallel runs are turned off for the whole assembly, so no two tests use the forms' thread
 * at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SnakedNetCheck.Properties;
using WindowsFormsApplication1;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("SnakedNetCheck.Tests.ExitLast", "SnakedNetCheck.Tests")]

namespace SnakedNetCheck.Tests
{
    /// <summary>
    /// Runs the collection "exit" last: under Mono, Application.Exit closes and disposes every
    /// form of the process, the static ones of mainFrm too.
    /// </summary>
    public class ExitLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            // OrderBy is stable and false sorts before true, so the other collections keep their
            // order and "exit" goes last.
            return testCollections.OrderBy(collection => collection.DisplayName == "exit");
        }
    }

    [Collection("exit")]
    public class ExitTests
    {
        [Fact]
        public void ExitOffersToSaveTheActionsLogsAndRemovesTheTrayIcon()
        {
            Host.Fresh();
            NotifyIcon tray = Host.Get<NotifyIcon>(typeof(mainFrm), "trayIcon");
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    // noRadio sets the primary action to none, 3. The secondary stays 2 from the
                    // default 12, so Yes stores 32.
                    Host.Get<RadioButton>(form, "noRadio").Checked = true;
                    Host.Call(form, "exitBtn_Click");
                }
            }, DialogResult.Yes);

            Assert.StartsWith("Application is being terminated...: Actions selection has not been saved yet.", Assert.Single(shown));
            Assert.Equal(32, Settings.Default.actions);
            Assert.Contains("Application Terminated.", Host.Log());
            Assert.Null(tray.Icon);
        }
    }
}
