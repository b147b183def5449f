/*
 * Tests the add-in end to end through OutlookSession, which queues command lines for the host and
 * returns only what the host printed for them. The load test reads the log and prints three
 * ribbons: the main window's, a new draft's and an inline reply's, each differing in whether
 * Preferences and the security-level tip appear. The registration test calls the assembly's COM
 * register and unregister functions directly and reads back the host's list of registered add-ins.
 * XDG_CONFIG_HOME points at a new folder there, as OutlookSession does for its application data.
 * The last two tests drive the About dialog and Quit.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using OutlookHost;
using Xunit;

namespace AlriRix.Tests
{
    /// <summary>Loading, registration, About and Quit.</summary>
    public class AddinTests
    {
        [Fact]
        public void LoadingLogsStartUpAndBuildsTheComposeInlineAndExplorerRibbons()
        {
            OutlookSession outlook = new OutlookSession();

            Assert.Contains("Info  Starting Up AlriRix", outlook.Log);
            Assert.Contains("Preferences", outlook.Run("ribbon"));
            string compose = outlook.Run("new", "ribbon");
            Assert.Contains("Current Security Level: Not Secure.", compose);
            Assert.DoesNotContain("Preferences", compose);
            string inline = outlook.Run("reply", "ribbon");
            Assert.Contains("Preferences", inline);
            Assert.Contains("Current Security Level: Not Secure.", inline);
        }

        [Fact]
        public void RegisteringWritesTheKeyTheHostLoadsFromAndUnregisteringRemovesIt()
        {
            string assembly = typeof(AddinModule).Assembly.Location;
            // The first field of each registered entry is compared, ignoring case, with the
            // module's full type name; the assertion below expects the remaining fields to be the
            // assembly path and that name.
            Func<string[], bool> isAlriRix = addin => addin[0].Equals("AlriRix.AddinModule", StringComparison.OrdinalIgnoreCase);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", OutlookSession.NewFolder());

            Host.CallComFunctions(assembly, typeof(ComRegisterFunctionAttribute));
            // Single throws if registration left no matching entry or more than one, so a
            // duplicate entry fails the test too.
            Assert.Equal(new[] { assembly, "AlriRix.AddinModule" }, Host.RegisteredAddins().Single(isAlriRix).Skip(1));
            StringWriter output = new StringWriter();
            // A second Host with its own StringWriter loads the add-ins from what registration
            // wrote, and its message is matched without regard to case.
            new Host("alice@corp.example", false, output).LoadRegisteredAddins();
            Assert.Contains("loaded alririx.addinmodule", output.ToString(), StringComparison.OrdinalIgnoreCase);

            Host.CallComFunctions(assembly, typeof(ComUnregisterFunctionAttribute));
            Assert.DoesNotContain(Host.RegisteredAddins(), addin => isAlriRix(addin));
        }

        [Fact]
        public void AboutShowsTheVersionAndCopyrightAndOkClosesIt()
        {
            OutlookSession outlook = new OutlookSession();

            // Both lines are queued before either runs, so the dialog that About opens takes
            // "press OK" as its answer.
            string shown = outlook.Run("click About", "press OK");

            Assert.Contains("AlriRix Outlook Email Plugin, Version " + typeof(AddinModule).Assembly.GetName().Version, shown);
            Assert.Contains("Copyright (C) 2025", shown);
            // No form may remain open once OK has been pressed.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void QuitSavesTheProfileAgainAndLogsClosing()
        {
            OutlookSession outlook = new OutlookSession();
            // Deleting the profile after start-up means any defaults found afterwards must have
            // been written by quit.
            File.Delete(outlook.ProfilePath);

            outlook.Run("quit");

            Assert.Contains("DefaultSecurityLevel;TLS", outlook.Profile);
            Assert.Contains("Info  Closing AlriRix", outlook.Log);
        }
    }
}
