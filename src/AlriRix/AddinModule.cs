/*
 * Outlook add-in module that lets the user choose, for each unsent email, whether and how it is
 * marked for encryption, and then stamps that choice onto the message when it is sent. Ribbon
 * clicks set the current-email properties. Their setters keep the compose-window and
 * inline-response ribbons in step and write through to an EmailSettings object. ActiveEmails maps
 * a GUID stored in each draft's "AlriRix" user property to that draft's EmailSettings, and
 * SwitchEmail restores the object whenever an explorer, inline response or inspector brings the
 * draft forward. Default choices live in a second set of properties, which are saved to a Base64
 * text file in the user's roaming AppData and loaded on the first explorer activation. On send,
 * ItemSend may prompt when an unencrypted mail has a recipient outside the sender's domain, then
 * writes the chosen method and options as Base64 JSON into two named properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Windows.Forms;
using AddinExpress.MSO;
using AlriRix.Properties;

namespace AlriRix
{
    [GuidAttribute("D3D0F069-B92B-4686-8288-325042A2BCE4"), ProgIdAttribute("AlriRix.AddinModule")]
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// Log writer created in the constructor. Every catch block below reports through it, so if
        /// the constructor's try fails before this is assigned, it stays null.
        /// </summary>
        private TaldeDex.KEventLogger eventLogger;
        /// <summary>
        /// Expiration in days used whenever no other period applies: the start value of every email
        /// and of the default, the fallback when a box is unchecked, and the target of both switch
        /// default branches. It is also a case label beside 1 to 365 in both expiration switches,
        /// so it must differ from every other label there or those switches will not compile.
        /// </summary>
        private const int ExpirationPeriodDefaultValue = 60;
        public AddinModule()
        {
            // Visual styles are switched on before any form exists, so the prompt and About
            // dialogs opened later are drawn with them.
            Application.EnableVisualStyles();
            // InitializeComponent creates every ribbon control that the property setters below
            // touch, so it must run before any of those setters is used.
            this.InitializeComponent();
            // If anything in this block throws, the error is swallowed. UserProfilePath can then
            // stay at its empty initializer, which makes later profile reads and writes resolve
            // against the process's current directory, and eventLogger can stay null.
            try
            {
                // The log and profile files live under the user's roaming AppData in an
                // "AlriRix" folder.
                UserProfilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AlriRix");
                // CreateDirectory returns without error when the folder already exists, so this
                // runs on every start. Both the log file and the profile file need the folder in
                // place.
                Directory.CreateDirectory(UserProfilePath);
                eventLogger = new TaldeDex.KEventLogger(Path.Combine(UserProfilePath, "AlriRixPlugin.log")) { FileSizeInKb = 2048, NoOfBackups = 2 };
                eventLogger.fnLog("Starting Up AlriRix", TaldeDex.KEventLogger.INFORMATION);
            }
            catch (Exception fault)
            {
                // Nothing I can do about this
            }
        }

        #region CONTAINER REQUIRED BY ADDIN EXPRESS

        /// <summary>
        /// Addin Express asks for the module's component container here. InitializeComponent has
        /// normally created it already; the null check only covers a call that arrives before that.
        /// </summary>
        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
                components = new System.ComponentModel.Container();
            return components;
        }

        #endregion

        #region REGISTER / UNREGISTER HOST ITEM CLASSES

        /// <summary>
        /// Runs when the assembly is registered for COM and passes the type to Addin Express, which
        /// writes the add-in's registration.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute()]
        [System.Diagnostics.DebuggerStepThrough()]
        public static
        void AddinRegister(Type t) { ADXAddinModule.ADXRegister(t); }

        /// <summary>
        /// Counterpart that runs when the assembly is unregistered from COM.
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunctionAttribute()]
        [System.Diagnostics.DebuggerStepThrough()]
        public static void AddinUnregister(Type t) { ADXAddinModule.ADXUnregister(t); }

        [System.Diagnostics.DebuggerStepThrough()]
        public override void UninstallControls() { base.UninstallControls(); }

        #endregion

        /// <summary>
        /// Returns null when the running module is not an AddinModule, because of the as cast.
        /// </summary>
        public static AddinModule CurrentInstance
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return ADXAddinModule.CurrentInstance as AddinModule; }
        }

        /// <summary>
        /// The Outlook application hosting the add-in, or null if the host object does not
        /// implement _Application. ItemSend reads the session's current user through it.
        /// </summary>
        public Outlook._Application OutlookApp
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return this.HostApplication as Outlook._Application; }
        }

        /// <summary>
        /// Folder for the log and profile files. The get-only auto-property can be assigned only in
        /// the constructor, and it is assigned once there.
        /// </summary>
        private string UserProfilePath { get; } = "";
        /// <summary>
        /// Name of the Base64 profile file inside UserProfilePath. LoadUserSettings reads it, and
        /// SaveUserProfileSettings rewrites it whole.
        /// </summary>
        private string UserProfileFileName { get; } = "UserProfile.txt";
        /// <summary>
        /// Raw string values of the saved defaults, keyed by names such as EncryptPrompt and
        /// DefaultSecurityLevel. Keys read from the file are kept even when no property uses them,
        /// and all of them are written back on every save.
        /// </summary>
        private Dictionary<string, string> UserSettings { get; } = new Dictionary<string, string>();
        /// <summary>
        /// Settings of the email the ribbon currently shows. The setters below assign through
        /// CurrentEmail's members, so EmailSettings must be a reference type. As a result, the
        /// object stored in ActiveEmails sees every later ribbon change.
        /// </summary>
        private EmailSettings currentEmail = new EmailSettings { ExpirationPeriod = AddinModule.ExpirationPeriodDefaultValue };
        /// <summary>
        /// Maps the GUID text stored in a draft's "AlriRix" user property to that draft's
        /// EmailSettings. SwitchEmail and SetUpEmailID add entries, and ItemSend removes them on
        /// the encrypted path.
        /// </summary>
        private Dictionary<string, EmailSettings> ActiveEmails { get; } = new Dictionary<string, EmailSettings>();
        /// <summary>
        /// Swapping the current email replays each of its four settings through the matching
        /// property setter, and those setters redraw both ribbons.
        /// </summary>
        private EmailSettings CurrentEmail
        {
            get => currentEmail;
            set
            {
                try
                {
                    // The field is replaced first. Each setter below ends by writing its value
                    // back into CurrentEmail, and that write must land on the new object rather
                    // than the one being left. If value is null, the field is already null when
                    // the next read throws, and the error is only logged.
                    currentEmail = value;
                    CurrentSecurityLevel = value.CurrentSecurityLevel;
                    // An ExpirationPeriod that has no box, such as 0, is turned into 60 by that
                    // setter and written back into the new object.
                    ExpirationPeriod = value.ExpirationPeriod;
                    EnableReadReceipts = value.EnableReadReceipts;
                    SenderNotification = value.SenderNotification;
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting currentEmail:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }
        }


        /// <summary>
        /// False until LoadUserSettings has returned once. ExplorerActivate checks it so the
        /// profile is loaded only on the first activation that completes the load.
        /// </summary>
        private bool Initialized { get; set; }
        private SecurityLevel currentSecurityLevel;
        /// <summary>
        /// Security method of the current email. Setting it redraws both the compose-window ribbon
        /// and the inline ribbon, and writes the value through to CurrentEmail.
        /// </summary>
        private SecurityLevel CurrentSecurityLevel
        {
            get => currentSecurityLevel;
            set
            {
                try
                {
                    currentSecurityLevel = value;
                    // Write-through to the current email. When this runs from the CurrentEmail
                    // setter, it stores the value the object already holds.
                    CurrentEmail.CurrentSecurityLevel = value;
                    string tempString = "";
                    // Each case sets all eight toggle buttons explicitly. A toggle button flips
                    // its own state on click, so clicking the method already chosen would
                    // otherwise leave none pressed. Here the chosen button is pressed again in
                    // both ribbons.
                    switch (value)
                    {
                        case SecurityLevel.Unencrypted:
                            // The Options menus are hidden and disabled for Not Secure and TLS.
                            // ItemSend sends nothing for Not Secure, and its TLS header carries no
                            // expiration, receipt or notification values.
                            this.optionRibbonMenu.Visible = false;
                            this.optionRibbonMenu.Enabled = false;
                            this.optionInlineRibbonMenu.Visible = false;
                            this.optionInlineRibbonMenu.Enabled = false;
                            this.unencryptRibbonButton.Pressed = true;
                            this.unencryptInlineRibbonButton.Pressed = true;
                            this.tlsRibbonButton.Pressed = false;
                            this.tlsInlineRibbonButton.Pressed = false;
                            this.noRegistRibbonButton.Pressed = false;
                            this.noRegistInlineRibbonButton.Pressed = false;
                            this.registRibbonButton.Pressed = false;
                            this.registInlineRibbonButton.Pressed = false;
                            tempString = "Not Secure";
                            encryptRibbonMenu.Glyph = Resources.unprotected;
                            encryptInlineRibbonMenu.Glyph = Resources.unprotected;
                            break;
                        case SecurityLevel.TLS:
                            this.optionRibbonMenu.Visible = false;
                            this.optionRibbonMenu.Enabled = false;
                            this.optionInlineRibbonMenu.Visible = false;
                            this.optionInlineRibbonMenu.Enabled = false;
                            this.unencryptRibbonButton.Pressed = false;
                            this.unencryptInlineRibbonButton.Pressed = false;
                            this.tlsRibbonButton.Pressed = true;
                            this.tlsInlineRibbonButton.Pressed = true;
                            this.noRegistRibbonButton.Pressed = false;
                            this.noRegistInlineRibbonButton.Pressed = false;
                            this.registRibbonButton.Pressed = false;
                            this.registInlineRibbonButton.Pressed = false;
                            tempString = "Encrypt via TLS";
                            encryptRibbonMenu.Glyph = Resources.tls;
                            encryptInlineRibbonMenu.Glyph = Resources.tls;
                            break;
                        case SecurityLevel.NRR:
                            // NRR and RR both show the Options menus, because ItemSend copies
                            // their values into the portal header on send.
                            this.optionRibbonMenu.Visible = true;
                            this.optionRibbonMenu.Enabled = true;
                            this.optionInlineRibbonMenu.Visible = true;
                            this.optionInlineRibbonMenu.Enabled = true;
                            this.unencryptRibbonButton.Pressed = false;
                            this.unencryptInlineRibbonButton.Pressed = false;
                            this.tlsRibbonButton.Pressed = false;
                            this.tlsInlineRibbonButton.Pressed = false;
                            this.noRegistRibbonButton.Pressed = true;
                            this.noRegistInlineRibbonButton.Pressed = true;
                            this.registRibbonButton.Pressed = false;
                            this.registInlineRibbonButton.Pressed = false;
                            tempString = "Encrypt via Secure Portal (NRR)";
                            encryptRibbonMenu.Glyph = Resources.nrr;
                            encryptInlineRibbonMenu.Glyph = Resources.nrr;
                            break;
                        case SecurityLevel.RR:
                            this.optionRibbonMenu.Visible = true;
                            this.optionRibbonMenu.Enabled = true;
                            this.optionInlineRibbonMenu.Visible = true;
                            this.optionInlineRibbonMenu.Enabled = true;
                            this.unencryptRibbonButton.Pressed = false;
                            this.unencryptInlineRibbonButton.Pressed = false;
                            this.tlsRibbonButton.Pressed = false;
                            this.tlsInlineRibbonButton.Pressed = false;
                            this.noRegistRibbonButton.Pressed = false;
                            this.noRegistInlineRibbonButton.Pressed = false;
                            this.registRibbonButton.Pressed = true;
                            this.registInlineRibbonButton.Pressed = true;
                            tempString = "Encrypt via Secure Portal (RR)";
                            encryptRibbonMenu.Glyph = Resources.rr;
                            encryptInlineRibbonMenu.Glyph = Resources.rr;
                            break;
                        // A value outside the four members leaves tempString empty. The menus then
                        // get an empty caption, and the SuperTip becomes "Current Security Level:
                        // ." while the field and CurrentEmail still take the value.
                        default:
                            break;
                    }
                    // Caption and SuperTip are set after the switch so all cases share them; the
                    // glyphs were already set inside each case.
                    encryptRibbonMenu.Caption = tempString;
                    encryptInlineRibbonMenu.Caption = tempString;
                    encryptRibbonMenu.SuperTip = "Current Security Level: " + tempString + ".";
                    encryptInlineRibbonMenu.SuperTip = "Current Security Level: " + tempString + ".";
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting currentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }
        }




        /// <summary>
        /// Expiration of the current email in days. The setter accepts only the nineteen values
        /// offered in the menus: 1 to 7, 10, 15, 20, 25, 30, 45, 60, 90, 120, 150, 180 and 365.
        /// </summary>
        private int expirationPeriod = ExpirationPeriodDefaultValue;
        private int ExpirationPeriod
        {
            get => expirationPeriod;
            set
            {
                try
                {
                    // Every box in both menus is cleared first, so only the matching one ends up
                    // pressed. The foreach casts each child to ADXRibbonCheckBox, so these menus
                    // must hold only check boxes; any other control type would throw here.
                    foreach (AddinExpress.MSO.ADXRibbonCheckBox cb in expirationRibbonMenu.Controls)
                    {
                        cb.Pressed = false;
                    }

                    foreach (AddinExpress.MSO.ADXRibbonCheckBox cb in expirationInlineRibbonMenu.Controls)
                    {
                        cb.Pressed = false;
                    }

                    // Example: a value of 30 presses exRibbonCheckBox30 and
                    // exInlineRibbonCheckBox30, then stores 30 in the field and in CurrentEmail
                    // after the switch.
                    switch (value)
                    {
                        case 1:
                            this.exRibbonCheckBox1.Pressed = true;
                            this.exInlineRibbonCheckBox1.Pressed = true;
                            break;
                        case 2:
                            this.exRibbonCheckBox2.Pressed = true;
                            this.exInlineRibbonCheckBox2.Pressed = true;
                            break;
                        case 3:
                            this.exRibbonCheckBox3.Pressed = true;
                            this.exInlineRibbonCheckBox3.Pressed = true;
                            break;
                        case 4:
                            this.exRibbonCheckBox4.Pressed = true;
                            this.exInlineRibbonCheckBox4.Pressed = true;
                            break;
                        case 5:
                            this.exRibbonCheckBox5.Pressed = true;
                            this.exInlineRibbonCheckBox5.Pressed = true;
                            break;
                        case 6:
                            this.exRibbonCheckBox6.Pressed = true;
                            this.exInlineRibbonCheckBox6.Pressed = true;
                            break;
                        case 7:
                            this.exRibbonCheckBox7.Pressed = true;
                            this.exInlineRibbonCheckBox7.Pressed = true;
                            break;
                        case 10:
                            this.exRibbonCheckBox10.Pressed = true;
                            this.exInlineRibbonCheckBox10.Pressed = true;
                            break;
                        case 15:
                            this.exRibbonCheckBox15.Pressed = true;
                            this.exInlineRibbonCheckBox15.Pressed = true;
                            break;
                        case 20:
                            this.exRibbonCheckBox20.Pressed = true;
                            this.exInlineRibbonCheckBox20.Pressed = true;
                            break;
                        case 25:
                            this.exRibbonCheckBox25.Pressed = true;
                            this.exInlineRibbonCheckBox25.Pressed = true;
                            break;
                        case 30:
                            this.exRibbonCheckBox30.Pressed = true;
                            this.exInlineRibbonCheckBox30.Pressed = true;
                            break;
                        case 45:
                            this.exRibbonCheckBox45.Pressed = true;
                            this.exInlineRibbonCheckBox45.Pressed = true;
                            break;
                        case ExpirationPeriodDefaultValue:
                            this.exRibbonCheckBox60.Pressed = true;
                            this.exInlineRibbonCheckBox60.Pressed = true;
                            break;
                        case 90:
                            this.exRibbonCheckBox90.Pressed = true;
                            this.exInlineRibbonCheckBox90.Pressed = true;
                            break;
                        case 120:
                            this.exRibbonCheckBox120.Pressed = true;
                            this.exInlineRibbonCheckBox120.Pressed = true;
                            break;
                        case 150:
                            this.exRibbonCheckBox150.Pressed = true;
                            this.exInlineRibbonCheckBox150.Pressed = true;
                            break;
                        case 180:
                            this.exRibbonCheckBox180.Pressed = true;
                            this.exInlineRibbonCheckBox180.Pressed = true;
                            break;
                        case 365:
                            this.exRibbonCheckBox365.Pressed = true;
                            this.exInlineRibbonCheckBox365.Pressed = true;
                            break;
                        // For a value with no box, such as 0 or 14, the setter calls itself with
                        // 60. That call presses the 60 boxes and stores 60. The return stops the
                        // outer call from then storing the unlisted value. The recursion goes only
                        // one level deep because 60 has its own case.
                        default:
                            ExpirationPeriod = ExpirationPeriodDefaultValue;
                            return;
                    }
                    // The field and CurrentEmail change only after a matching box was pressed. If
                    // something above throws, the old period stays in place even though the boxes
                    // may already be cleared.
                    expirationPeriod = value;
                    CurrentEmail.ExpirationPeriod = value;
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting expirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }
        }



        /// <summary>
        /// Read-receipt choice of the current email. Its setter keeps the Yes and No boxes of both
        /// ribbons opposite to each other.
        /// </summary>
        private bool enableReadReceipts = false;
        private bool EnableReadReceipts
        {
            get => enableReadReceipts;
            set
            {
                try
                {
                    enableReadReceipts = value;
                    // Yes and No are both set from one value, so once the setter finishes, one box
                    // of the pair is pressed whichever box was clicked.
                    this.readReceiptsYesCheckBox.Pressed = value;
                    this.readReceiptsNoCheckBox.Pressed = !value;
                    this.readReceiptsYesInlineCheckBox.Pressed = value;
                    this.readReceiptsNoInlineCheckBox.Pressed = !value;
                    CurrentEmail.EnableReadReceipts = value;
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting enableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }

            }

        }



        /// <summary>
        /// Sender-notification choice of the current email. Its Yes/No pairs in both ribbons are
        /// kept the same way as the read-receipt pairs.
        /// </summary>
        private bool senderNotification = false;
        private bool SenderNotification
        {
            get => senderNotification;
            set
            {
                try
                {
                    senderNotification = value;
                    this.senderNotificationYesRibbonCheckBox.Pressed = value;
                    this.senderNotificationNoRibbonCheckBox.Pressed = !value;
                    this.senderNotificationYesInlineRibbonCheckBox.Pressed = value;
                    this.senderNotificationNoInlineRibbonCheckBox.Pressed = !value;
                    CurrentEmail.SenderNotification = value;
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting senderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }

        }


        /// <summary>
        /// Whether ItemSend checks an unencrypted send for outside recipients. It is on until the
        /// profile says otherwise.
        /// </summary>
        private bool encryptPrompt = true;

        private bool EncryptPrompt
        {
            get => encryptPrompt;
            set
            {
                try
                {
                    encryptPrompt = value;
                    // Saved at once under EncryptPrompt as "True" or "False". That is what
                    // bool.ToString produces and what bool.Parse reads back in LoadUserSettings.
                    SetUserProfileValue("EncryptPrompt", value.ToString());
                    // The Explorer button is not a toggle button, so its glyph alone shows the
                    // state.
                    if (value)
                    {
                        this.encryptPromptRibbonButton.Glyph = Resources.checkbox_checked;
                    }
                    else
                    {
                        this.encryptPromptRibbonButton.Glyph = Resources.checkbox_unchecked;
                    }
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting encryptPrompt:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }
        }



        /// <summary>
        /// Method ItemSend uses when the user answers Yes on the prompt. It starts as TLS, and the
        /// setter never lets it become Unencrypted.
        /// </summary>
        private SecurityLevel defaultSecurityLevel = SecurityLevel.TLS;
        private SecurityLevel DefaultSecurityLevel
        {
            get => defaultSecurityLevel;
            set
            {
                switch (value)
                {
                    // Unencrypted returns before the save, so it is never stored, and the current
                    // default and its boxes stay as they were.
                    case SecurityLevel.Unencrypted:
                        return;
                    case SecurityLevel.TLS:
                        defaultSecurityLevel = value;
                        this.tlsVerifyDefaultRibbonCheckBox.Pressed = true;
                        this.noRegistDefaultRibbonCheckBox.Pressed = false;
                        this.registDefaultRibbonCheckBox.Pressed = false;
                        // The ScreenTip is built from the menu caption and the chosen box's
                        // caption, giving "Default Encryption Method: Encrypt via TLS." for this
                        // case.
                        this.defaultEncryptRibbonMenu.ScreenTip = this.defaultEncryptRibbonMenu.Caption + ": " + this.tlsVerifyDefaultRibbonCheckBox.Caption + ".";
                        this.defaultEncryptRibbonMenu.Glyph = Resources.tls_wide;
                        break;
                    case SecurityLevel.NRR:
                        defaultSecurityLevel = value;
                        this.tlsVerifyDefaultRibbonCheckBox.Pressed = false;
                        this.noRegistDefaultRibbonCheckBox.Pressed = true;
                        this.registDefaultRibbonCheckBox.Pressed = false;
                        this.defaultEncryptRibbonMenu.ScreenTip = this.defaultEncryptRibbonMenu.Caption + ": " + this.noRegistDefaultRibbonCheckBox.Caption + ".";
                        this.defaultEncryptRibbonMenu.Glyph = Resources.nrr_wide;
                        break;
                    case SecurityLevel.RR:
                        defaultSecurityLevel = value;
                        this.tlsVerifyDefaultRibbonCheckBox.Pressed = false;
                        this.noRegistDefaultRibbonCheckBox.Pressed = false;
                        this.registDefaultRibbonCheckBox.Pressed = true;
                        this.defaultEncryptRibbonMenu.ScreenTip = this.defaultEncryptRibbonMenu.Caption + ": " + this.registDefaultRibbonCheckBox.Caption + ".";
                        this.defaultEncryptRibbonMenu.Glyph = Resources.rr_wide;
                        break;
                    default:
                        break;
                }
                // Saved as the enum name, such as "NRR", which Enum.Parse turns back into the
                // member in LoadUserSettings. The setter has no catch of its own.
                // SetUserProfileValue handles its own errors, but a failing ribbon update above
                // escapes to the caller.
                SetUserProfileValue("DefaultSecurityLevel", value.ToString());
            }
        }

        /// <summary>
        /// Default expiration used after Yes on the prompt. It has the same nineteen values and the
        /// same 60-day fallback as ExpirationPeriod, but only the Explorer menu shows it, and every
        /// change is saved.
        /// </summary>
        private int defaultExpirationPeriod = ExpirationPeriodDefaultValue;
        private int DefaultExpirationPeriod
        {
            get => defaultExpirationPeriod;
            set
            {
                try
                {
                    // Same clearing step as in ExpirationPeriod, limited to the single Explorer
                    // menu, with the same rule that the menu holds only check boxes.
                    foreach (AddinExpress.MSO.ADXRibbonCheckBox cb in expirationDefaultRibbonMenu.Controls)
                    {
                        cb.Pressed = false;
                    }

                    switch (value)
                    {
                        case 1:
                            this.exDefaultRibbonCheckBox1.Pressed = true;
                            break;
                        case 2:
                            this.exDefaultRibbonCheckBox2.Pressed = true;
                            break;
                        case 3:
                            this.exDefaultRibbonCheckBox3.Pressed = true;
                            break;
                        case 4:
                            this.exDefaultRibbonCheckBox4.Pressed = true;
                            break;
                        case 5:
                            this.exDefaultRibbonCheckBox5.Pressed = true;
                            break;
                        case 6:
                            this.exDefaultRibbonCheckBox6.Pressed = true;
                            break;
                        case 7:
                            this.exDefaultRibbonCheckBox7.Pressed = true;
                            break;
                        case 10:
                            this.exDefaultRibbonCheckBox10.Pressed = true;
                            break;
                        case 15:
                            this.exDefaultRibbonCheckBox15.Pressed = true;
                            break;
                        case 20:
                            this.exDefaultRibbonCheckBox20.Pressed = true;
                            break;
                        case 25:
                            this.exDefaultRibbonCheckBox25.Pressed = true;
                            break;
                        case 30:
                            this.exDefaultRibbonCheckBox30.Pressed = true;
                            break;
                        case 45:
                            this.exDefaultRibbonCheckBox45.Pressed = true;
                            break;
                        case ExpirationPeriodDefaultValue:
                            this.exDefaultRibbonCheckBox60.Pressed = true;
                            break;
                        case 90:
                            this.exDefaultRibbonCheckBox90.Pressed = true;
                            break;
                        case 120:
                            this.exDefaultRibbonCheckBox120.Pressed = true;
                            break;
                        case 150:
                            this.exDefaultRibbonCheckBox150.Pressed = true;
                            break;
                        case 180:
                            this.exDefaultRibbonCheckBox180.Pressed = true;
                            break;
                        case 365:
                            this.exDefaultRibbonCheckBox365.Pressed = true;
                            break;
                        // An unlisted value recurses once with 60. The return skips the save for
                        // the rejected value, and the nested call saves 60 instead.
                        default:
                            DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                            return;
                    }
                    defaultExpirationPeriod = value;
                    // Saved as decimal text, for example "90", and read back with int.Parse.
                    SetUserProfileValue("DefaultExpirationPeriod", value.ToString());
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting defaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }
        }

        /// <summary>
        /// Default read-receipt choice used after Yes on the prompt. It is shown by the button
        /// glyph and saved on each change.
        /// </summary>
        private bool defaultEnableReadReceipts = false;
        private bool DefaultEnableReadReceipts
        {
            get => defaultEnableReadReceipts;
            set
            {
                try
                {
                    defaultEnableReadReceipts = value;
                    if (value)
                    {
                        this.readReceiptsDefaultRibbonButton.Glyph = Resources.checkbox_checked;
                    }
                    else
                    {
                        this.readReceiptsDefaultRibbonButton.Glyph = Resources.checkbox_unchecked;
                    }
                    SetUserProfileValue("DefaultEnableReadReceipts", value.ToString());
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting defaultEnableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }

            }

        }

        /// <summary>
        /// Default sender-notification choice used after Yes on the prompt. It is handled the same
        /// way as DefaultEnableReadReceipts.
        /// </summary>
        private bool defaultSenderNotification = false;
        private bool DefaultSenderNotification
        {
            get => defaultSenderNotification;
            set
            {
                try
                {
                    defaultSenderNotification = value;
                    if (value)
                    {
                        this.senderNotificationDefaultRibbonButton.Glyph = Resources.checkbox_checked;
                    }
                    else
                    {
                        this.senderNotificationDefaultRibbonButton.Glyph = Resources.checkbox_unchecked;
                    }
                    SetUserProfileValue("DefaultSenderNotification", value.ToString());
                }
                catch (Exception fault)
                {
                    eventLogger.fnLog("Error Setting defaultSenderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                }
            }

        }

        #region Useful Add-In Functions

        private bool CheckAddressEntryOutOfOrg(Outlook.AddressEntry addressEntry, string userAddress)
        {
            try
            {
                bool outOfOrg = false;
                Outlook.OlAddressEntryUserType addressEntryUserType = addressEntry.AddressEntryUserType;

                string emailAddress = null;

                // Exchange user entries, local or remote, are read through the primary SMTP
                // address of GetExchangeUser.
                bool isExchangeUserAddressEntry =
                    addressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry
                    || addressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry;

                // This flag covers Outlook contact entries and plain SMTP entries, whose Address
                // is read directly.
                bool isExchangeAddressEntry =
                    addressEntryUserType == Outlook.OlAddressEntryUserType.olOutlookContactAddressEntry
                    || addressEntryUserType == Outlook.OlAddressEntryUserType.olSmtpAddressEntry;

                // Covers both Exchange distribution lists and Outlook contact groups.
                bool isExchangeDistributionList =
                    addressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeDistributionListAddressEntry
                        || addressEntryUserType == Outlook.OlAddressEntryUserType.olOutlookDistributionListAddressEntry;

                if (isExchangeUserAddressEntry)
                {
                    try
                    {
                        // A failure here is logged and leaves emailAddress null, which sends the
                        // entry on to the fallback below.
                        emailAddress = addressEntry.GetExchangeUser().PrimarySmtpAddress;
                    }
                    catch (Exception parsingFault)
                    {
                        eventLogger.fnLog("Error Parsing Email:\n" + parsingFault.Message, TaldeDex.KEventLogger.ERROR, false, parsingFault);
                    }
                }
                else if (isExchangeAddressEntry)
                {
                    try
                    {
                        emailAddress = addressEntry.Address;
                    }
                    catch (Exception parsingFault)
                    {
                        eventLogger.fnLog("Error Parsing Email:\n" + parsingFault.Message, TaldeDex.KEventLogger.ERROR, false, parsingFault);
                    }
                }
                else if (isExchangeDistributionList)
                {
                    // A distribution list counts as outside as soon as any member does, checked
                    // recursively through nested lists. An Exchange list's own SMTP address is then
                    // compared as well; an Outlook contact group has no Exchange list, only members.
                    Outlook.ExchangeDistributionList exDistributionList = addressEntry.GetExchangeDistributionList();
                    emailAddress = exDistributionList != null ? exDistributionList.PrimarySmtpAddress : null;
                    foreach (Outlook.AddressEntry i in exDistributionList != null ? exDistributionList.GetExchangeDistributionListMembers() : addressEntry.Members)
                    {
                        // A member that cannot be resolved returns false from its own call and
                        // counts as inside, so the loop moves on to the next member.
                        outOfOrg = CheckAddressEntryOutOfOrg(i, userAddress);
                        if (outOfOrg)
                        {
                            return true;
                        }
                    }
                }

                // A resolved address is compared here. If it has no '@', IndexOf gives -1 and
                // Substring throws, and the outer catch turns that into false.
                if (!String.IsNullOrEmpty(emailAddress))
                {
                    string emailDomain = emailAddress.Substring(emailAddress.IndexOf('@'));
                    string userDomain = userAddress.Substring(userAddress.IndexOf('@'));
                    outOfOrg = !emailDomain.Equals(userDomain, StringComparison.OrdinalIgnoreCase);
                }
                else if (!isExchangeDistributionList)
                {
                    // Fallback for entries of other types, or entries whose first lookup failed:
                    // first try the Exchange user's primary SMTP address, then the entry's
                    // Address. Distribution lists skip this block, so an Outlook contact group
                    // whose members are all inside returns false.
                    try
                    {
                        emailAddress = addressEntry.GetExchangeUser().PrimarySmtpAddress;
                        string emailDomain = emailAddress.Substring(emailAddress.IndexOf('@'));
                        string userDomain = userAddress.Substring(userAddress.IndexOf('@'));
                        outOfOrg = !emailDomain.Equals(userDomain, StringComparison.OrdinalIgnoreCase);
                    }
                    catch (Exception parsingFault)
                    {
                        eventLogger.fnLog("Error Parsing Email:\n" + parsingFault.Message, TaldeDex.KEventLogger.ERROR, false, parsingFault);
                        try
                        {
                            emailAddress = addressEntry.Address;
                            string emailDomain = emailAddress.Substring(emailAddress.IndexOf('@'));
                            string userDomain = userAddress.Substring(userAddress.IndexOf('@'));
                            outOfOrg = !emailDomain.Equals(userDomain, StringComparison.OrdinalIgnoreCase);
                        }
                        catch (Exception secondParsingFault)
                        {
                            eventLogger.fnLog("Error Parsing Email:\n" + secondParsingFault.Message, TaldeDex.KEventLogger.ERROR, false, secondParsingFault);
                        }
                    }
                }
                // Clearing the parameter drops only this method's own reference; the caller's
                // object is untouched.
                addressEntry = null;
                return outOfOrg;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Parsing Email:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                // Errors count as inside the organization, so an error never triggers the prompt
                // by itself.
                return false;
            }
        }

        /// <summary>
        /// Writes text to fullFilePath as Base64 of its UTF-8 bytes, so the file holds a single
        /// Base64 string rather than readable text. append chooses between appending and
        /// overwriting, and newLine adds a line break after the data. Returns false, after logging,
        /// if opening or writing fails.
        /// </summary>
        private bool WriteToFile(string text, string fullFilePath, bool append, bool newLine)
        {
            try
            {
                // The using block disposes the writer, which flushes and closes the file before
                // true is returned.
                using (StreamWriter writer = new StreamWriter(fullFilePath, append))
                {
                    // LoadUserSettings reverses this encoding with Convert.FromBase64String
                    // followed by UTF-8 decoding, so the two must stay paired.
                    string data = Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
                    if (newLine)
                    {
                        writer.WriteLine(data);
                    }
                    else
                    {
                        writer.Write(data);
                    }
                }
                return true;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Writing To File:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                return false;
            }
        }

        #endregion

        #region User Profile Functions

        /// <summary>
        /// Returns the saved string for key. If the profile has none, it returns
        /// DefaultSettings.Default[key] converted to text. Errors are logged and rethrown, so each
        /// caller in LoadUserSettings falls back in its own catch.
        /// </summary>
        private string GetUserProfileValue(string key)
        {
            try
            {
                if (UserSettings.ContainsKey(key))
                {
                    return UserSettings[key];
                }
                // Nothing read from DefaultSettings is copied into UserSettings here. The property
                // setter that receives the parsed value stores it.
                return DefaultSettings.Default[key].ToString();
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Reading User Setting:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                throw fault;
            }
        }

        /// <summary>
        /// Stores the value and saves at once. The three-argument form lets LoadUserSettings fill
        /// the dictionary without writing the file once per key.
        /// </summary>
        private void SetUserProfileValue(string key, string value)
        {
            SetUserProfileValue(key, value, true);
        }

        private void SetUserProfileValue(string key, string value, bool save)
        {
            try
            {
                // The indexer adds a new key or replaces an existing value, so when the file
                // repeats a key, the last line wins.
                UserSettings[key] = value;
                if (save) { SaveUserProfileSettings(); }
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Writing User Setting For \"" + key + "\" To \"" + value + "\":\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Writes every entry as key;value followed by a newline, in the dictionary's enumeration
        /// order, and overwrites the file. For example, EncryptPrompt=True and
        /// DefaultExpirationPeriod=30 become the lines EncryptPrompt;True and
        /// DefaultExpirationPeriod;30, each ending in a newline, before encoding. A key or value
        /// containing ';' or a newline would not split back the same way on load.
        /// </summary>
        private bool SaveUserProfileSettings()
        {
            try
            {
                string text = "";
                foreach (string k in UserSettings.Keys)
                {
                    text += k + ";" + UserSettings[k] + "\n";
                }
                // With append false and no line break, the whole file is replaced on every save.
                return WriteToFile(text, Path.Combine(UserProfilePath, UserProfileFileName), false, false);
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Saving User Settings:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Gives a draft its tracking ID. It resets the current email to fresh settings with the
        /// 60-day default, which also redraws the ribbons. It then stores a new GUID in the mail's
        /// "AlriRix" text user property and registers the fresh settings under that GUID. Returns
        /// the property, or null after logging.
        /// </summary>
        private Outlook.UserProperty SetUpEmailID(Outlook.MailItem mail)
        {
            try
            {
                // The reset comes first so that the object registered below is the new one, not
                // the settings of the email shown before.
                CurrentEmail = new EmailSettings { ExpirationPeriod = AddinModule.ExpirationPeriodDefaultValue };
                // The false argument keeps the property out of the folder's fields.
                Outlook.UserProperty userProperty = mail.UserProperties.Add("AlriRix", Outlook.OlUserPropertyType.olText, false);
                userProperty.Value = Guid.NewGuid().ToString();
                // The key is read back from the property just set. Dictionary.Add throws on a
                // repeated key, which a freshly made GUID makes unlikely.
                ActiveEmails.Add(ActiveEmailsKey(mail), CurrentEmail);
                return (userProperty);
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting Up Email ID:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                return null;
            }
        }

        /// <summary>
        /// Key for ActiveEmails: the value of the "AlriRix" user property as text. A mail without
        /// the property makes Find return null and the read throw, and the method then returns
        /// null. Dictionary methods reject a null key with an exception, which each caller's own
        /// catch logs.
        /// </summary>
        private string ActiveEmailsKey(Outlook.MailItem mail)
        {
            try
            {
                return string.Format("{0}", mail.UserProperties.Find("AlriRix").Value);
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Getting Active Emails Key:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                return null;
            }
        }

        /// <summary>
        /// Makes mail the current email. A known ID restores its stored settings. An ID not in
        /// ActiveEmails gets new EmailSettings registered under it. A mail with no ID gets one from
        /// SetUpEmailID.
        /// </summary>
        private void SwitchEmail(Outlook.MailItem mail)
        {
            try
            {
                if (mail.UserProperties.Find("AlriRix") != null)
                {
                    // ActiveEmailsKey is called for each lookup, so the property is read again
                    // from the mail every time.
                    if (ActiveEmails.ContainsKey(ActiveEmailsKey(mail)))
                    {
                        CurrentEmail = ActiveEmails[ActiveEmailsKey(mail)];
                    }
                    else
                    {
                        // Unlike SetUpEmailID, this sets no ExpirationPeriod, so the object's own
                        // initial value is replayed. Any value outside the menu list becomes 60
                        // through the ExpirationPeriod setter.
                        CurrentEmail = new EmailSettings();
                        ActiveEmails.Add(ActiveEmailsKey(mail), CurrentEmail);
                    }
                }
                else
                {
                    SetUpEmailID(mail);
                }
                mail = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Switching Active Emails:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// On Outlook exit the whole profile is written once more before the closing entry is
        /// logged.
        /// </summary>
        private void alriRixOutlookAppEvents_Quit(object sender, EventArgs e)
        {
            try
            {
                SaveUserProfileSettings();
                eventLogger.fnLog("Closing AlriRix", TaldeDex.KEventLogger.INFORMATION);
                sender = null;
                e = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Saving User Preferences:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Loads the profile on the first explorer activation, then follows the explorer's
        /// selection so the ribbon shows the selected draft's settings.
        /// </summary>
        private void alriRixOutlookAppEvents_ExplorerActivate(object sender, object explorer)
        {
            try
            {
                // Initialized is set only after LoadUserSettings returns. If that call throws, the
                // flag stays false and the next activation tries again.
                if (!Initialized)
                {
                    LoadUserSettings();
                    Initialized = true;
                }
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Loading User Preferences:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
            try
            {
                Outlook.Explorer mailExplorer = explorer as Outlook.Explorer;

                // If the explorer isn't null and the selection contains something then we're good to read/write custom properties.
                if (mailExplorer != null && mailExplorer.Selection.Count > 0)
                {
                    // Outlook collections are 1-based, so Selection[1] is the first selected item.
                    // Items that are not mail give null and are skipped.
                    Outlook.MailItem mail = mailExplorer.Selection[1] as Outlook.MailItem;
                    // Only unsent mail is tracked; selecting a received or sent item leaves the
                    // current email as it was.
                    if (mail != null && mail.Sent != true)
                    {
                        SwitchEmail(mail);
                    }
                }
                mailExplorer = null;
                sender = null;
                explorer = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Loading Email:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Handles an inline reply or forward in the reading pane: its item becomes the current
        /// email if it is unsent mail. Both inspector handlers also route through here.
        /// </summary>
        private void alriRixOutlookAppEvents_ExplorerInlineResponse(object sender, object itemObject)
        {
            try
            {
                Outlook.MailItem mail = itemObject as Outlook.MailItem;
                if (mail != null && mail.Sent != true)
                {
                    SwitchEmail(mail);
                }
                sender = null;
                itemObject = null;
                mail = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Loading New Email:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Tries the response item first, and uses the source item only when the response item is
        /// not unsent mail.
        /// </summary>
        private void alriRixOutlookAppEvents_ExplorerInlineResponseEx(object sender, object itemObject, object sourceObject)
        {
            try
            {
                Outlook.MailItem mail = itemObject as Outlook.MailItem;
                if (mail != null && mail.Sent != true)
                {
                    SwitchEmail(mail);
                    mail = null;
                }
                else
                {
                    Outlook.MailItem mail2 = sourceObject as Outlook.MailItem;
                    if (mail2 != null && mail2.Sent != true)
                    {
                        SwitchEmail(mail2);
                        mail2 = null;
                    }
                }
                sender = null;
                itemObject = null;
                sourceObject = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Loading New Email:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// A newly opened inspector is handled exactly like an activated one.
        /// </summary>
        private void alriRixOutlookAppEvents_NewInspector(object sender, object inspector)
        {
            alriRixOutlookAppEvents_InspectorActivate(sender, inspector);
        }

        /// <summary>
        /// The null-conditional passes null when inspector is not an Outlook.Inspector, and the
        /// called handler then does nothing.
        /// </summary>
        private void alriRixOutlookAppEvents_InspectorActivate(object sender, object inspector)
        {
            // The inspector's unsent mail is switched to, as an inline response's is.
            alriRixOutlookAppEvents_ExplorerInlineResponse(sender, (inspector as Outlook.Inspector)?.CurrentItem);
        }

        #region Menu Buttons

        #region Options

        /// <summary>
        /// Selects no encryption for the current email. The pressed argument is ignored because the
        /// setter decides the button states, so clicking the already pressed button keeps it
        /// pressed.
        /// </summary>
        private void unencryptRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.Unencrypted;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Selects TLS. The setter hides the Options menu because the TLS header carries no portal
        /// options.
        /// </summary>
        private void tlsRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.TLS;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Selects the no-registration portal, which shows the Options menu so expiration, receipts
        /// and notification can be set for this email.
        /// </summary>
        private void noRegistRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.NRR;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Selects the registration-required portal, with the same Options behavior as NRR.
        /// </summary>
        private void registRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.RR;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Runs while Outlook sends an item. For mail, it may ask about an unencrypted send to
        /// outside recipients, then marks encrypted mail with two named properties; setting
        /// e.Cancel stops the send. The values come from the module's current properties, which
        /// mirror whichever email SwitchEmail last made current, not from a lookup of this mail in
        /// ActiveEmails.
        /// </summary>
        private void alriRixOutlookAppEvents_ItemSend(object sender, ADXOlItemSendEventArgs e)
        {
            try
            {
                // The test is against the _MailItem interface, so other item types pass through
                // untouched.
                if (e.Item is Outlook._MailItem)
                {
                    Outlook.MailItem mail = e.Item as Outlook.MailItem;
                    // Set only by Yes on the prompt. It switches every header value below from the
                    // current email's settings to the saved defaults.
                    bool runAsDefault = false;
                    // The prompt is considered only when it is enabled and the current email is
                    // Not Secure. Any other level is sent as chosen without asking.
                    if (this.EncryptPrompt && CurrentSecurityLevel == SecurityLevel.Unencrypted)
                    {
                        bool outOfOrg = false;
                        try
                        {
                            string emailDomain;
                            // With no explicit sending account, the session's current user
                            // supplies the address: an Exchange user's primary SMTP address,
                            // otherwise its Address. emailDomain receives a whole address here,
                            // and CheckAddressEntryOutOfOrg takes the part from '@' onward.
                            if (mail.SendUsingAccount == null)
                            {
                                Outlook.OlAddressEntryUserType addressEntryUserType = OutlookApp.Session.CurrentUser.AddressEntry.AddressEntryUserType;
                                if (addressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry
                                    || addressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry)
                                {
                                    emailDomain = OutlookApp.Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                                }
                                else
                                {
                                    emailDomain = OutlookApp.Session.CurrentUser.Address;
                                }
                            }
                            else
                            {
                                emailDomain = mail.SendUsingAccount.SmtpAddress;
                            }
                            // Recipients are 1-based. The loop stops at the first recipient
                            // outside the sender's domain. A recipient that throws is logged and
                            // skipped, and counts as inside.
                            for (int i = 1; i <= mail.Recipients.Count; i++)
                            {
                                try
                                {
                                    Outlook.Recipient recipient = mail.Recipients[i];
                                    outOfOrg = CheckAddressEntryOutOfOrg(recipient.AddressEntry, emailDomain);
                                    recipient = null;
                                    if (outOfOrg)
                                    {
                                        break;
                                    }
                                }
                                catch (Exception parsingFault)
                                {
                                    eventLogger.fnLog("Error Parsing Email:\n" + parsingFault.Message, TaldeDex.KEventLogger.ERROR, false, parsingFault);
                                }
                            }
                        }
                        catch (Exception parsingFault)
                        {
                            // An error before any recipient is found outside leaves outOfOrg
                            // false, so no prompt appears and the mail goes out unencrypted.
                            eventLogger.fnLog("Error Parsing Email:\n" + parsingFault.Message, TaldeDex.KEventLogger.ERROR, false, parsingFault);
                        }

                        if (outOfOrg)
                        {
                            // The prompt shows the default method by its enum name, such as "TLS"
                            // or "NRR", and is disposed once ShowDialog returns.
                            EncryptPrompt encryptPrompt = new EncryptPrompt();
                            encryptPrompt.SetDefaultEncryptionMethodLabel(DefaultSecurityLevel.ToString());
                            DialogResult promptResult = encryptPrompt.ShowDialog();
                            encryptPrompt.Dispose();
                            // Yes sends with the saved defaults. No sends the mail unencrypted as
                            // it stands. Any other result, such as closing the dialog, cancels the
                            // send and returns at once.
                            switch (promptResult)
                            {
                                case DialogResult.Yes:
                                    runAsDefault = true;
                                    break;
                                case DialogResult.No:
                                    break;
                                default:
                                    e.Cancel = true;
                                    return;
                            }
                        }
                    }


                    // Marking happens after Yes on the prompt, or when the current email already
                    // has a method other than Not Secure.
                    if (runAsDefault || CurrentSecurityLevel != SecurityLevel.Unencrypted)
                    {
                        string encryptHeaders;
                        // With runAsDefault the current level is Not Secure, so the test reduces
                        // to the default being TLS; otherwise it reduces to the current level
                        // being TLS. For example, Yes with default NRR skips this branch and
                        // builds the portal header.
                        if ((runAsDefault && DefaultSecurityLevel == SecurityLevel.TLS) || CurrentSecurityLevel == SecurityLevel.TLS)
                        {
                            // The TLS header carries only the method name and encAgent; the
                            // Options values are not sent for TLS.
                            encryptHeaders = Newtonsoft.Json.JsonConvert.SerializeObject(new EncryptHeaderValueTLS()
                            {
                                encryptionType = SecurityLevel.TLS.ToString(),
                                encAgent = 1
                            });
                        }
                        else
                        {
                            // The portal fields come either all from the defaults or all from the
                            // current email. For example, Yes with default RR, 90 days, read
                            // receipts on and notification off gives encryptionType RR,
                            // expirationPeriod 90, enableReadReceipts true and
                            // enableSenderNotification false.
                            encryptHeaders = Newtonsoft.Json.JsonConvert.SerializeObject(new EncryptHeaderValue()
                            {
                                encryptionType = runAsDefault ? DefaultSecurityLevel.ToString() : CurrentSecurityLevel.ToString(),
                                enableReadReceipts = runAsDefault ? DefaultEnableReadReceipts : EnableReadReceipts,
                                expirationPeriod = runAsDefault ? DefaultExpirationPeriod : ExpirationPeriod,
                                enableSenderNotification = runAsDefault ? DefaultSenderNotification : SenderNotification,
                                encAgent = 1
                            });
                        }
                        // One property flags the mail with the text "true". The other carries the
                        // JSON as Base64 of its UTF-8 bytes, so its value holds only Base64
                        // characters.
                        mail.PropertyAccessor.SetProperty("http://schemas.microsoft.com/mapi/string/{00020386-0000-0000-C000-000000000046}/X-ENCRYPT-EMAIL", "true");
                        mail.PropertyAccessor.SetProperty("http://schemas.microsoft.com/mapi/string/{00020386-0000-0000-C000-000000000046}/X-ENCRYPT-OPTIONS", Convert.ToBase64String(Encoding.UTF8.GetBytes(encryptHeaders)));

                        // The tracking entry and the "AlriRix" user property are only dropped
                        // on the encrypted path. A message sent unencrypted keeps both.
                        ActiveEmails.Remove(ActiveEmailsKey(mail));
                        try
                        {
                            // Kept in its own try so that a missing property, which makes Find
                            // return null, is only logged. The encryption properties are already
                            // set, and the send goes on.
                            mail.UserProperties.Find("AlriRix").Delete();
                        }
                        catch (Exception fault)
                        {
                            eventLogger.fnLog("Error Removing Internal ID from Outgoing Email\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                        }
                    }
                    mail = null;
                }
                sender = null;
                e = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Catching Mail\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #endregion

        #region Options Menu

        /// <summary>
        /// Reads the Base64 profile file into UserSettings and writes it back. It then passes each
        /// known key through its property setter, which parses the value, redraws the Explorer
        /// ribbon and saves again. Each key has its own try, so one bad value falls back without
        /// affecting the rest.
        /// </summary>
        private void LoadUserSettings()
        {
            try
            {
                string userProfileFilePath = Path.Combine(UserProfilePath, UserProfileFileName);
                // With no file yet, nothing is read, and the save below creates one from an empty
                // dictionary. The setters then fill it from DefaultSettings.
                if (File.Exists(userProfileFilePath))
                {
                    byte[] byteArray = Convert.FromBase64String(File.ReadAllText(userProfileFilePath));
                    // The saved text ends with a newline, so the split yields a trailing empty
                    // entry, which is skipped below.
                    foreach (string setting in Encoding.UTF8.GetString(byteArray).Split(new Char[] { '\n' }))
                    {
                        if (!setting.Equals(""))
                        {
                            // Only the first two parts are used, so a value containing ';' is cut
                            // at it. A line without ';' throws on keyAndValue[1], which ends the
                            // whole read in the outer catch and skips the save.
                            string[] keyAndValue = setting.Split(new Char[] { ';' });
                            // save is false so loading does not write the file once per line; a
                            // single save follows the loop.
                            SetUserProfileValue(keyAndValue[0], keyAndValue[1], false);
                            keyAndValue = null;
                        }
                    }
                    byteArray = null;
                }
                SaveUserProfileSettings();
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Loading User Profile:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
            try
            {
                // Enum.Parse is case-sensitive in this form, so the stored text must match a
                // member name such as "TLS"; a failure falls back to TLS. A stored "Unencrypted"
                // parses, but the setter ignores it, leaving TLS.
                DefaultSecurityLevel = (SecurityLevel)Enum.Parse(typeof(SecurityLevel), GetUserProfileValue("DefaultSecurityLevel"));
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Reading User Setting from \"DefaultSecurityLevel\":\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                DefaultSecurityLevel = SecurityLevel.TLS;
            }
            try
            {
                // bool.Parse accepts "True" or "False" in any letter case. Any other text falls
                // back to prompting on.
                EncryptPrompt = bool.Parse(GetUserProfileValue("EncryptPrompt"));
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Reading User Setting from \"EncryptPrompt\":\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                EncryptPrompt = true;
            }
            try
            {
                DefaultEnableReadReceipts = bool.Parse(GetUserProfileValue("DefaultEnableReadReceipts"));
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Reading User Setting from \"DefaultEnableReadReceipts\":\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                DefaultEnableReadReceipts = false;
            }
            try
            {
                DefaultSenderNotification = bool.Parse(GetUserProfileValue("DefaultSenderNotification"));
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Reading User Setting from \"DefaultSenderNotification\":\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
                DefaultSenderNotification = false;
            }
            try
            {
                // This catch has no fallback assignment, so a bad value leaves the field at its
                // 60-day initializer and the Explorer boxes as the designer set them.
                DefaultExpirationPeriod = int.Parse(GetUserProfileValue("DefaultExpirationPeriod"));
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Reading User Setting from \"DefaultExpirationPeriod\":\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #region Email Expiration

        /// <summary>
        /// Every expiration box follows one pattern: checking it sets its own number of days, and
        /// unchecking it falls back to 60. Unchecking happens when the user clicks the box that is
        /// already checked. For example, with 1 checked, clicking 1 again passes pressed as false,
        /// so 60 becomes the period and its box is pressed.
        /// </summary>
        private void exRibbonCheckBox1_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 1;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// The compose ribbon and the inline ribbon both end with the 2-day box pressed, because
        /// the setter updates both menus.
        /// </summary>
        private void exRibbonCheckBox2_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 2;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox3_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 3;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox4_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 4;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox5_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 5;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox6_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 6;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 7 is the last of the single-day steps; the next box the setter accepts is 10.
        /// </summary>
        private void exRibbonCheckBox7_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 7;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// The setter has no case for 8 or 9, so 10 is the next period after 7 that a box can
        /// select.
        /// </summary>
        private void exRibbonCheckBox10_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 10;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox15_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 15;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox20_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 20;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox25_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 25;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Checking 30 also clears whichever box was pressed before, in both menus, because the
        /// setter clears them all first.
        /// </summary>
        private void exRibbonCheckBox30_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 30;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox45_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 45;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Both branches set 60. Checking the default box selects it, and unchecking it by clicking
        /// it while pressed leaves it pressed again, because the setter presses the 60 box.
        /// </summary>
        private void exRibbonCheckBox60_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = AddinModule.ExpirationPeriodDefaultValue;
                }
                else
                {
                    ExpirationPeriod = AddinModule.ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox90_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 90;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox120_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 120;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exRibbonCheckBox150_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 150;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 180 days when checked; unchecking falls back to 60, not to the period chosen before.
        /// </summary>
        private void exRibbonCheckBox180_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 180;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 365 is the largest period offered; unchecking it falls back to 60.
        /// </summary>
        private void exRibbonCheckBox365_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 365;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #endregion

        #endregion

        #region About Button

        /// <summary>
        /// Opens the About dialog modally; Dispose runs only after the dialog closes. A failure
        /// while creating or showing it is logged, and Outlook carries on.
        /// </summary>
        private void aboutRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                AboutMenu aboutForm = new AboutMenu();
                aboutForm.ShowDialog();
                aboutForm.Dispose();
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error creating About Menu:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #endregion

        #region Default Encrypter Button

        /// <summary>
        /// The pressed argument is ignored: a click always makes TLS the default, and the setter
        /// presses its box again and unpresses the others, so unchecking the current default has no
        /// effect. There is no try block here, so an error in the setter's ribbon updates
        /// propagates out of this handler.
        /// </summary>
        private void tlsVerifyRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            DefaultSecurityLevel = SecurityLevel.TLS;
            sender = null;
            control = null;
        }

        /// <summary>
        /// Makes the no-registration portal the default, saved at once as "NRR".
        /// </summary>
        private void noRegistRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            DefaultSecurityLevel = SecurityLevel.NRR;
            sender = null;
            control = null;
        }

        /// <summary>
        /// Makes the registration-required portal the default, saved at once as "RR".
        /// </summary>
        private void registRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            DefaultSecurityLevel = SecurityLevel.RR;
            sender = null;
            control = null;
        }

        #endregion

        #region Default Expiration Period Button

        /// <summary>
        /// The default-expiration boxes mirror the per-email ones but change only
        /// DefaultExpirationPeriod, which saves at once. For example, checking 1 stores "1" in the
        /// profile, and unchecking it stores "60".
        /// </summary>
        private void exDefaultRibbonCheckBox1_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 1;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox2_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 2;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox3_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 3;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox4_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 4;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox5_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 5;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox6_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 6;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// A default of 7 days is saved as "7" and used only for mails sent through Yes on the
        /// prompt.
        /// </summary>
        private void exDefaultRibbonCheckBox7_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 7;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox10_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 10;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox15_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 15;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox20_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 20;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox25_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 25;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Checking 30 saves "30"; the per-email menus are not touched.
        /// </summary>
        private void exDefaultRibbonCheckBox30_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 30;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox45_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 45;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Either branch stores 60, so this box cannot be left unchecked.
        /// </summary>
        private void exDefaultRibbonCheckBox60_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox90_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 90;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox120_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 120;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exDefaultRibbonCheckBox150_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 150;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 180 days as the default; unchecking saves 60.
        /// </summary>
        private void exDefaultRibbonCheckBox180_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 180;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// The largest default offered, 365 days; unchecking it saves 60.
        /// </summary>
        private void exDefaultRibbonCheckBox365_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    DefaultExpirationPeriod = 365;
                }
                else
                {
                    DefaultExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting DefaultExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #endregion

        #region Default Email Security Buttons

        /// <summary>
        /// Flips the prompt setting and saves it. The glyph shows the new state because the button
        /// does not toggle itself.
        /// </summary>
        private void encryptPromptRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                EncryptPrompt = !EncryptPrompt;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Toggling EncryptPrompt:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Flips the default read-receipt choice and saves it under DefaultEnableReadReceipts.
        /// </summary>
        private void readReceiptsDefaultRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                DefaultEnableReadReceipts = !DefaultEnableReadReceipts;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Toggling DefaultEnableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Turns read receipts on for the current email. Clicking Yes while it is already pressed
        /// still ends with Yes pressed, because the setter presses it from the value, not from
        /// pressed.
        /// </summary>
        private void readReceiptsYesCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                EnableReadReceipts = true;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting EnableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Turns read receipts off for the current email; the setter clears Yes in both ribbons.
        /// </summary>
        private void readReceiptsNoCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                EnableReadReceipts = false;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting EnableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Turns sender notification on for the current email; No is unpressed in both ribbons by
        /// the setter.
        /// </summary>
        private void senderNotificationYesRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                SenderNotification = true;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting SenderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Turns sender notification off for the current email; clicking No again keeps it pressed.
        /// </summary>
        private void senderNotificationNoRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                SenderNotification = false;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting SenderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Flips the default sender notification and saves it under DefaultSenderNotification.
        /// </summary>
        private void senderNotificationDefaultRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                DefaultSenderNotification = !DefaultSenderNotification;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Toggling DefaultSenderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #endregion

        #region Inline Buttons

        /// <summary>
        /// The inline-response buttons call the same setter as the compose buttons, so a choice
        /// made in either ribbon shows in both.
        /// </summary>
        private void unencryptInlineRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.Unencrypted;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// TLS from the inline ribbon; the inline Options menu is hidden along with the compose
        /// one.
        /// </summary>
        private void tlsInlineRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.TLS;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// NRR from the inline ribbon; both Options menus become visible.
        /// </summary>
        private void noRegistInlineRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.NRR;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// RR from the inline ribbon; both Options menus become visible.
        /// </summary>
        private void registInlineRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                CurrentSecurityLevel = SecurityLevel.RR;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting CurrentSecurityLevel:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        #endregion

        #region Inline Options Menu Buttons

        /// <summary>
        /// The inline expiration boxes share ExpirationPeriod with the compose menu, so checking 1
        /// here also presses the compose menu's 1 box.
        /// </summary>
        private void exInlineRibbonCheckBox1_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 1;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox2_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 2;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox3_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 3;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 4 days when checked; unchecking falls back to 60 in both ribbons.
        /// </summary>
        private void exInlineRibbonCheckBox4_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 4;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox5_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 5;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox6_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 6;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox7_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 7;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox10_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 10;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox15_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 15;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Checking 20 here clears any other inline or compose box first, through the shared
        /// setter.
        /// </summary>
        private void exInlineRibbonCheckBox20_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 20;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox25_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 25;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox30_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 30;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox45_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 45;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Like its compose counterpart, both branches set 60, so this box cannot be left
        /// unchecked.
        /// </summary>
        private void exInlineRibbonCheckBox60_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox90_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 90;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 120 days when checked; unchecking falls back to 60.
        /// </summary>
        private void exInlineRibbonCheckBox120_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 120;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox150_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 150;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        private void exInlineRibbonCheckBox180_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 180;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// 365 days from the inline menu; unchecking falls back to 60.
        /// </summary>
        private void exInlineRibbonCheckBox365_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                if (pressed)
                {
                    ExpirationPeriod = 365;
                }
                else
                {
                    ExpirationPeriod = ExpirationPeriodDefaultValue;
                }
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting ExpirationPeriod:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Inline Yes for read receipts; it updates the compose pair as well through the shared
        /// setter.
        /// </summary>
        private void readReceiptsYesInlineCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                EnableReadReceipts = true;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting EnableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Inline No for read receipts; Yes is cleared in both ribbons.
        /// </summary>
        private void readReceiptsNoInlineCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                EnableReadReceipts = false;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting EnableReadReceipts:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Inline Yes for sender notification, written to the current email like the compose box.
        /// </summary>
        private void senderNotificationYesInlineRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                SenderNotification = true;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting SenderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }

        /// <summary>
        /// Inline No for sender notification; clicking it again keeps No pressed because the setter
        /// presses it from the value.
        /// </summary>
        private void senderNotificationNoInlineRibbonCheckBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                SenderNotification = false;
                sender = null;
                control = null;
            }
            catch (Exception fault)
            {
                eventLogger.fnLog("Error Setting SenderNotification:\n" + fault.Message, TaldeDex.KEventLogger.ERROR, false, fault);
            }
        }
        #endregion

        #endregion
    }
}
