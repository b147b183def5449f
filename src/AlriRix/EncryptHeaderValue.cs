/*
 * Plain data types for email security: settings with a chosen security level, and two header-value
 * shapes whose camelCase property names Json.NET would write unchanged under its default settings.
 */
using Newtonsoft.Json;

namespace AlriRix
{
    enum SecurityLevel { Unencrypted, TLS, NRR, RR };
    class EmailSettings
    {
        public SecurityLevel CurrentSecurityLevel { get; set; }
        public bool EnableReadReceipts { get; set; }
        public bool SenderNotification { get; set; }
        public int ExpirationPeriod { get; set; } = 60;
    }

    class EncryptHeaderValueTLS
    {
        public string encryptionType { get; set; }
        /// <summary>
        /// encAgent starts at 1 in both header shapes unless it is set.
        /// </summary>
        public int encAgent { get; set; } = 1;
    }

    class EncryptHeaderValue
    {
        public string encryptionType { get; set; }
        public bool enableReadReceipts { get; set; }
        public int expirationPeriod { get; set; }
        public bool enableSenderNotification { get; set; }
        public int encAgent { get; set; } = 1;
    }
}
