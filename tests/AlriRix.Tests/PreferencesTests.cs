/*
 * Tests that each preference on the main-window ribbon is written to the profile at once and read
 * back by a later session sharing the same application data. The profile holds Base64 text of
 * "key;value" lines, which OutlookSession.Profile decodes and splits. Other tests write profiles
 * with missing, invalid or non-Base64 contents and expect the defaults to replace them, with
 * errors in the log. ExplorerCheckBox picks the single check box whose Ribbons value is exactly
 * the main window's, since draft ribbons carry controls with the same captions.
 */
using System.IO;
using System.Linq;
using AddinExpress.MSO;
using Xunit;

namespace AlriRix.Tests
{
    /// <summary>The preferences on the main-window ribbon and the profile they are saved to.</summary>
    public class PreferencesTests
    {
        /// <summary>
        /// Kept in alphabetical order so the profile can be compared after sorting its lines.
        /// </summary>
        private static readonly string[] Defaults =
        {
            "DefaultEnableReadReceipts;False", "DefaultExpirationPeriod;60", "DefaultSecurityLevel;TLS", "DefaultSenderNotification;False", "EncryptPrompt;True"
        };

        private static ADXRibbonCheckBox ExplorerCheckBox(OutlookSession outlook, string caption) =>
            outlook.Controls<ADXRibbonCheckBox>(caption).Single(box => box.Ribbons == ADXRibbons.msrOutlookExplorer);

        [Fact]
        public void EachPreferenceIsSavedAtOnceAndComesBackAfterARestart()
        {
            OutlookSession outlook = new OutlookSession();

            outlook.Run("click Prompt Encryption");
            Assert.Contains("EncryptPrompt;False", outlook.Profile);
            outlook.Run("click Encrypt via Secure Portal (NRR)");
            Assert.Contains("DefaultSecurityLevel;NRR", outlook.Profile);
            outlook.Run("click Email Expiration (Days)/15");
            Assert.Contains("DefaultExpirationPeriod;15", outlook.Profile);
            outlook.Run("click Enable Read Receipts");
            Assert.Contains("DefaultEnableReadReceipts;True", outlook.Profile);
            outlook.Run("click Enable Sender Notification");
            Assert.Contains("DefaultSenderNotification;True", outlook.Profile);

            OutlookSession restarted = new OutlookSession(outlook.AppData);
            // The restarted session shares the first session's folder, so it reads the profile
            // written above.
            Assert.True(ExplorerCheckBox(restarted, "Encrypt via Secure Portal (NRR)").Pressed);
            Assert.True(ExplorerCheckBox(restarted, "15").Pressed);
            // With the prompt turned off, sending must open no dialog.
            Assert.DoesNotContain("dialog:", restarted.Run("new", "to bob@other.example", "send", "close"));
            // The click turns the prompt back on, so the send asks and "press Yes" answers it.
            restarted.Run("click Prompt Encryption", "new", "to bob@other.example", "send", "press Yes");
            // Draft 2 of the restarted session carries the saved defaults: NRR, read receipts on,
            // 15 days and sender notification on.
            Assert.Equal("{\"encryptionType\":\"NRR\",\"enableReadReceipts\":true,\"expirationPeriod\":15,\"enableSenderNotification\":true,\"encAgent\":1}", restarted.Options(2));
        }

        [Fact]
        public void MissingProfileOrKeysComeFromDefaultSettings()
        {
            OutlookSession outlook = new OutlookSession();
            // A session started without a profile must write all five defaults.
            Assert.Equal(Defaults, outlook.Profile.OrderBy(line => line));

            string appData = OutlookSession.NewFolder();
            OutlookSession.WriteProfile(appData, "EncryptPrompt;False\n");
            OutlookSession partial = new OutlookSession(appData);
            // Take(4) gives the four defaults other than EncryptPrompt; the profile keeps its own
            // False, fills the other keys in, and logs no read error for them.
            Assert.Equal(Defaults.Take(4).Concat(new[] { "EncryptPrompt;False" }), partial.Profile.OrderBy(line => line));
            Assert.DoesNotContain("Error Reading User Setting", partial.Log);
        }

        [Fact]
        public void BadProfileValuesFallBackAsTheCodeSays()
        {
            string appData = OutlookSession.NewFolder();
            // Every value is one the test expects to be replaced, so the saved profile must equal
            // the defaults; only the security-level error is checked in the log.
            OutlookSession.WriteProfile(appData, "DefaultSecurityLevel;Secret\nEncryptPrompt;maybe\nDefaultEnableReadReceipts;yes\nDefaultSenderNotification;1\nDefaultExpirationPeriod;8\n");
            OutlookSession badValues = new OutlookSession(appData);
            Assert.Equal(Defaults, badValues.Profile.OrderBy(line => line));
            Assert.Contains("Error Reading User Setting from \"DefaultSecurityLevel\"", badValues.Log);

            appData = OutlookSession.NewFolder();
            Directory.CreateDirectory(Path.Combine(appData, "AlriRix"));
            // Text that is not Base64 must lead to a profile of defaults and a load error in the
            // log.
            File.WriteAllText(Path.Combine(appData, "AlriRix", "UserProfile.txt"), "not Base64!");
            OutlookSession notBase64 = new OutlookSession(appData);
            Assert.Equal(Defaults, notBase64.Profile.OrderBy(line => line));
            Assert.Contains("Error Loading User Profile", notBase64.Log);

            // Unencrypted is refused as the default, and a period that is not a number leaves 60.
            appData = OutlookSession.NewFolder();
            OutlookSession.WriteProfile(appData, "DefaultSecurityLevel;Unencrypted\nDefaultExpirationPeriod;soon\n");
            OutlookSession refused = new OutlookSession(appData);
            // "Unencrypted" must leave TLS pressed, and "soon" must leave 60 (Default) pressed.
            Assert.True(ExplorerCheckBox(refused, "Encrypt via TLS").Pressed);
            Assert.True(ExplorerCheckBox(refused, "60 (Default)").Pressed);
            // After the prompt is answered, the send output must name TLS as the default method.
            Assert.Contains("Default encryption method: TLS", refused.Run("new", "to bob@other.example", "send", "press Yes"));
        }
    }
}
