/*
 * Tests that each draft shows and keeps its own security level and portal options on the compose
 * and inline-reply ribbons. Controls are found by caption through OutlookSession, and
 * DraftControls keeps those whose Ribbons flags include the compose ribbon. AssertShows and
 * AssertLevel require exactly the expected level's button to be pressed on each such ribbon. The
 * tests drive the host with "new", "reply", "open N", "select N" and "click", and a click path
 * joins a menu caption and an item with "/". Drafts are numbered from one in the order they appear
 * in Host.Drafts.
 */
using System;
using System.Linq;
using AddinExpress.MSO;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace AlriRix.Tests
{
    /// <summary>The draft's level and portal options on the compose and inline ribbons, following each draft.</summary>
    public class DraftTests
    {
        /// <summary>
        /// The first level is the one a new draft starts with, as the draft test's first check
        /// shows.
        /// </summary>
        private static readonly string[] Levels = { "Not Secure", "Encrypt via TLS", "Encrypt via Secure Portal (NRR)", "Encrypt via Secure Portal (RR)" };

        /// <summary>The controls of both draft ribbons, compose and inline, with that caption.</summary>
        private static T[] DraftControls<T>(OutlookSession outlook, string caption) where T : ADXRibbonControl =>
            outlook.Controls<T>(caption).Where(c => (c.Ribbons & ADXRibbons.msrOutlookMailCompose) != 0).ToArray();

        private static void AssertShows(OutlookSession outlook, string level, string expiry)
        {
            foreach (string each in Levels)
            {
                // For each caption, every matching button must be pressed only when its caption is
                // the expected level, so each draft ribbon shows one pressed button and three
                // released ones.
                Assert.All(DraftControls<ADXRibbonButton>(outlook, each), button => Assert.Equal(each == level, button.Pressed));
            }
            // Only the expected expiry box is checked here; the other expiry boxes are not
            // examined.
            Assert.All(DraftControls<ADXRibbonCheckBox>(outlook, expiry), box => Assert.True(box.Pressed));
        }

        [Fact]
        public void EachLevelShowsOnBothRibbonsWithItsCaptionTipAndOptions()
        {
            OutlookSession outlook = new OutlookSession();
            outlook.Run("new");

            // Skip(1) followed by Take(1) gives TLS, NRR, RR and then Not Secure, so every click
            // changes the level and the last click returns to the starting one.
            foreach (string level in Levels.Skip(1).Concat(Levels.Take(1)))
            {
                outlook.Run("click " + level);
                AssertLevel(outlook, level);
            }
            // On the inline-reply ribbon, whose menu is captioned with the new draft's level.
            outlook.Run("reply", "click Not Secure/Encrypt via Secure Portal (NRR)");
            AssertLevel(outlook, "Encrypt via Secure Portal (NRR)");
        }

        private static void AssertLevel(OutlookSession outlook, string level)
        {
            foreach (string each in Levels)
            {
                Assert.All(DraftControls<ADXRibbonButton>(outlook, each), button => Assert.Equal(each == level, button.Pressed));
            }
            // Exactly two menus, one per draft ribbon, must be captioned with the level and carry
            // its tip; for "Encrypt via TLS" the tip is "Current Security Level: Encrypt via
            // TLS.".
            Assert.Equal(2, outlook.Controls<ADXRibbonMenu>(level).Count(menu => menu.SuperTip == "Current Security Level: " + level + "."));
            // Both portal levels share this prefix, so the Options menus must be visible for NRR
            // and RR and hidden for the other two.
            bool portal = level.StartsWith("Encrypt via Secure Portal");
            Assert.All(outlook.Controls<ADXRibbonMenu>("Options"), menu => Assert.Equal(portal, menu.Visible));
        }

        [Fact]
        public void PortalOptionsShowOnBothRibbonsAndUncheckingTheExpiryFallsBackTo60()
        {
            OutlookSession outlook = new OutlookSession();

            outlook.Run("new", "to bob@corp.example", "click Encrypt via Secure Portal (NRR)", "click Email Expiration (Days)/7");
            AssertPressed(outlook, "7", "60 (Default)");
            // Clicking the checked 7 a second time unchecks it, and 60 (Default) becomes checked
            // again.
            outlook.Run("click Email Expiration (Days)/7");
            AssertPressed(outlook, "60 (Default)", "7");
            outlook.Run("click Email Expiration (Days)/365", "click Enable Read Receipts/Yes", "click Enable Sender Notification/Yes");
            AssertPressed(outlook, "Yes", "No");

            outlook.Run("click Enable Read Receipts/No", "send", "close");
            // Options decodes the Base64 X-ENCRYPT-OPTIONS header of draft 1, whose JSON records
            // the last choices: read receipts off after No, 365 days and sender notification on.
            Assert.Equal("{\"encryptionType\":\"NRR\",\"enableReadReceipts\":false,\"expirationPeriod\":365,\"enableSenderNotification\":true,\"encAgent\":1}", outlook.Options(1));
        }

        private static void AssertPressed(OutlookSession outlook, string pressed, string released)
        {
            Assert.All(DraftControls<ADXRibbonCheckBox>(outlook, pressed), box => Assert.True(box.Pressed));
            // Assert.All passes on an empty array, so a caption that matches no control passes
            // these checks.
            Assert.All(DraftControls<ADXRibbonCheckBox>(outlook, released), box => Assert.False(box.Pressed));
        }

        [Fact]
        public void EachDraftBringsBackItsOwnSettings()
        {
            OutlookSession outlook = new OutlookSession();

            outlook.Run("new", "click Encrypt via Secure Portal (NRR)", "click Email Expiration (Days)/30");
            // The draft's "AlriRix" user property must hold text that parses as a GUID.
            Assert.True(Guid.TryParse((string)outlook.Host.Drafts[0].UserProperties.Find("AlriRix").Value, out Guid _));
            // The second draft starts at the defaults, not at the first draft's settings.
            outlook.Run("new");
            AssertShows(outlook, "Not Secure", "60 (Default)");
            // Draft 2 is set to TLS before draft 1 is opened, so draft 1's NRR and 30 days must
            // come back in place of it.
            outlook.Run("click Encrypt via TLS", "open 1");
            AssertShows(outlook, "Encrypt via Secure Portal (NRR)", "30");
            outlook.Run("select 2");
            AssertShows(outlook, "Encrypt via TLS", "60 (Default)");
            // The reply becomes draft 3 with RR, and selecting draft 1 must restore NRR and 30
            // days.
            outlook.Run("reply", "click Not Secure/Encrypt via Secure Portal (RR)", "select 1");
            AssertShows(outlook, "Encrypt via Secure Portal (NRR)", "30");
            outlook.Run("open 3");
            AssertShows(outlook, "Encrypt via Secure Portal (RR)", "60 (Default)");

            // A draft whose AlriRix property the add-in does not know starts afresh.
            Outlook.MailItem stranger = new Outlook.MailItem(outlook.Host.Application);
            stranger.UserProperties.Add("AlriRix", Outlook.OlUserPropertyType.olText, false).Value = Guid.NewGuid().ToString();
            outlook.Host.Drafts.Add(stranger);
            // The fourth draft holds a new GUID that the add-in never gave out, and it must show
            // the defaults.
            outlook.Run("open 4");
            AssertShows(outlook, "Not Secure", "60 (Default)");
        }
    }
}
