/*
 * Each test builds a fresh OutlookSession and drives it with scripted steps: new draft,
 * recipients, ribbon clicks, send, and answers to dialogs. It then checks the returned display
 * text, message headers, serialized options and the draft's AlriRix user property. Header and
 * Options take a number that counts messages in the order they were sent, starting at 1, as the
 * second test shows by reading 1 and 2 after two sends. Drafts is indexed from 0.
 */
using Xunit;

namespace AlriRix.Tests
{
    /// <summary>
    /// The encryption headers and the prompt before unprotected mail leaves the organisation. A
    /// trailing "close" answers a prompt that should not have opened, so such a test fails instead of hanging.
    /// </summary>
    public class SendingTests
    {
        /// <summary>
        /// Expected options for a TLS send carry only the type and agent, with none of the portal
        /// fields.
        /// </summary>
        private const string Tls = "{\"encryptionType\":\"TLS\",\"encAgent\":1}";

        [Fact]
        public void TlsDraftIsSentWithTheTlsHeadersAndLosesItsTrackingProperty()
        {
            OutlookSession outlook = new OutlookSession();

            // TLS is chosen, so no prompt should open and the "sent" text shows the send went
            // through.
            string shown = outlook.Run("new", "to bob@other.example", "click Encrypt via TLS", "send", "close");

            Assert.Contains("sent", shown);
            Assert.Equal("true", outlook.Header(1, "X-ENCRYPT-EMAIL"));
            Assert.Equal(Tls, outlook.Options(1));
            // A protected send drops the tracking property, while a plain send keeps it.
            Assert.Null(outlook.Host.Drafts[0].UserProperties.Find("AlriRix"));
        }

        [Fact]
        public void PortalDraftsSendTheOptionsSetOnTheirRibbon()
        {
            OutlookSession outlook = new OutlookSession();

            outlook.Run("new", "to bob@other.example", "click Encrypt via Secure Portal (NRR)", "click Email Expiration (Days)/7", "send", "close");
            // The reply changes method from the Not Secure menu and reaches expiration through an
            // Options submenu. The differing JSON shows that ribbon values belong to each draft
            // rather than carrying over the first draft's 7 days.
            outlook.Run("reply", "to bob@other.example", "click Not Secure/Encrypt via Secure Portal (RR)", "click Options/Email Expiration (Days)/365",
                "click Enable Read Receipts/Yes", "click Enable Sender Notification/Yes", "send", "close");

            // This draft set only expiration, so read receipts and sender notification stay false.
            Assert.Equal("{\"encryptionType\":\"NRR\",\"enableReadReceipts\":false,\"expirationPeriod\":7,\"enableSenderNotification\":false,\"encAgent\":1}", outlook.Options(1));
            Assert.Equal("{\"encryptionType\":\"RR\",\"enableReadReceipts\":true,\"expirationPeriod\":365,\"enableSenderNotification\":true,\"encAgent\":1}", outlook.Options(2));
        }

        [Fact]
        public void PromptNamesTheDefaultMethodAndYesSendsWithTheSavedDefaults()
        {
            OutlookSession outlook = new OutlookSession();

            string shown = outlook.Run("new", "to bob@other.example", "send", "press Yes");
            Assert.Contains("dialog: Encrypt Email?", shown);
            Assert.Contains("Default encryption method: TLS", shown);
            Assert.Equal(Tls, outlook.Options(1));

            shown = outlook.Run("click Encrypt via Secure Portal (RR)", "click Email Expiration (Days)/90", "click Enable Read Receipts", "click Enable Sender Notification",
                "new", "to bob@other.example", "send", "press Yes");
            Assert.Contains("Default encryption method: RR", shown);
            Assert.Equal("{\"encryptionType\":\"RR\",\"enableReadReceipts\":true,\"expirationPeriod\":90,\"enableSenderNotification\":true,\"encAgent\":1}", outlook.Options(2));
        }

        [Fact]
        public void ClosingThePromptCancelsTheSendAndNoSendsItPlain()
        {
            OutlookSession outlook = new OutlookSession();

            // Closing cancels, so the draft stays unsent and the next Run's "send" acts on the
            // same draft at index 0.
            Assert.Contains("cancelled", outlook.Run("new", "to bob@other.example", "send", "close"));
            Assert.False(outlook.Host.Drafts[0].Sent);

            outlook.Run("send", "press No");
            Assert.True(outlook.Host.Drafts[0].Sent);
            // "No" sends without the encryption header and leaves the tracking property in place.
            Assert.Null(outlook.Header(1, "X-ENCRYPT-EMAIL"));
            Assert.NotNull(outlook.Host.Drafts[0].UserProperties.Find("AlriRix"));
        }

        [Fact]
        public void NoPromptForInternalMailProtectedDraftsOrWithPromptingOff()
        {
            OutlookSession outlook = new OutlookSession();

            // Each call checks one case that skips the prompt: an internal recipient, a draft
            // already set to a portal method, and prompting switched off.
            Assert.DoesNotContain("dialog:", outlook.Run("new", "to bob@corp.example", "send", "close"));
            Assert.DoesNotContain("dialog:", outlook.Run("new", "to bob@other.example", "click Encrypt via Secure Portal (NRR)", "send", "close"));
            string shown = outlook.Run("click Prompt Encryption", "new", "to bob@other.example", "send", "close");
            Assert.DoesNotContain("dialog:", shown);
            Assert.Contains("sent", shown);
        }

        [Theory]
        [InlineData("exchange:bob@other.example", true)] // SMTP address through GetExchangeUser()
        [InlineData("remote:bob@other.example", true)]
        [InlineData("exchange:bob@corp.example", false)] // not by its X.500 Address
        [InlineData("contact:bob@other.example", true)] // through Address
        [InlineData("smtp:bob@CORP.example", false)] // domains compared without regard to case
        [InlineData("other:bob@other.example", true)] // another kind falls back to Address
        [InlineData("dl:outer@corp.example", true)] // one outside member of a nested list
        [InlineData("group:team@corp.example", false)]
        [InlineData("group:partners@corp.example", true)] // a contact group has members but no Exchange list
        public void RecipientsAreCheckedAgainstTheSendersDomain(string recipient, bool prompts)
        {
            OutlookSession outlook = new OutlookSession();

            string shown = outlook.Run(
                "list inner@corp.example smtp:carol@corp.example smtp:dave@other.example",
                "list outer@corp.example exchange:erin@corp.example dl:inner@corp.example",
                "list team@corp.example smtp:carol@corp.example contact:frank@corp.example",
                "list partners@corp.example smtp:carol@corp.example contact:gina@other.example",
                "new", "to " + recipient, "send", "close");

            Assert.Equal(prompts, shown.Contains("dialog:"));
        }

        [Fact]
        public void SenderIsTheSendingAccountOrTheSessionUsersSmtpAddress()
        {
            OutlookSession outlook = new OutlookSession();
            // The sending account is at other.example, so bob counts as internal.
            Assert.DoesNotContain("dialog:", outlook.Run("new", "account alice@other.example", "to bob@other.example", "send", "close"));

            // An address without '@' counts as internal, and the fault is logged.
            Assert.DoesNotContain("dialog:", outlook.Run("new", "to bob", "send", "close"));
            Assert.Contains("Error Parsing Email", outlook.Log);

            OutlookSession exchange = new OutlookSession(user: "alice@corp.example", exchangeUser: true);
            Assert.Contains("dialog:", exchange.Run("new", "to bob@other.example", "send", "close"));
        }
    }
}
