namespace AlriRix
{
    partial class AddinModule
    {
        private System.ComponentModel.IContainer components;
        private AddinExpress.MSO.ADXRibbonGroup alriRixRibbonGroup;
        private AddinExpress.MSO.ADXRibbonButton tlsRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton noRegistRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton registRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton unencryptRibbonButton;
        private AddinExpress.MSO.ADXOutlookAppEvents alriRixOutlookAppEvents;
        private AddinExpress.MSO.ADXRibbonMenu optionRibbonMenu;
        private AddinExpress.MSO.ADXRibbonMenu expirationRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox1;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox2;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox3;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox4;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox5;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox6;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox7;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox10;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox15;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox20;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox25;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox30;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox45;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox60;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox90;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox120;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox150;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox180;
        private AddinExpress.MSO.ADXRibbonTab alriRixExplorerRibbonTab;
        private AddinExpress.MSO.ADXRibbonGroup alriRixExplorerRibbonGroup;
        private AddinExpress.MSO.ADXRibbonGroup helpRibbonGroup;
        private AddinExpress.MSO.ADXRibbonButton aboutRibbonButton;
        private AddinExpress.MSO.ADXRibbonMenu expirationDefaultRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox1;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox2;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox3;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox4;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox5;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox6;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox7;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox10;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox15;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox20;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox25;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox30;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox45;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox60;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox90;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox120;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox150;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox180;
        private AddinExpress.MSO.ADXRibbonCheckBox tlsVerifyDefaultRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonCheckBox noRegistDefaultRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonCheckBox registDefaultRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonSeparator alriRixRibbonSeparator;
        private AddinExpress.MSO.ADXRibbonCheckBox exDefaultRibbonCheckBox365;
        private AddinExpress.MSO.ADXRibbonCheckBox exRibbonCheckBox365;
        private AddinExpress.MSO.ADXRibbonButton encryptPromptRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton readReceiptsDefaultRibbonButton;
        private AddinExpress.MSO.ADXRibbonMenu readReceiptsRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox readReceiptsYesCheckBox;
        private AddinExpress.MSO.ADXRibbonMenu senderNotificationRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox readReceiptsNoCheckBox;
        private AddinExpress.MSO.ADXRibbonCheckBox senderNotificationYesRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonCheckBox senderNotificationNoRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonButton senderNotificationDefaultRibbonButton;
        private AddinExpress.MSO.ADXRibbonMenu defaultEncryptRibbonMenu;
        private AddinExpress.MSO.ADXRibbonTab alriRixInlineRibbonTab;
        private AddinExpress.MSO.ADXRibbonMenu encryptRibbonMenu;
        private AddinExpress.MSO.ADXRibbonGroup alriRixInlineRibbonGroup;
        private AddinExpress.MSO.ADXRibbonMenu encryptInlineRibbonMenu;
        private AddinExpress.MSO.ADXRibbonButton unencryptInlineRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton tlsInlineRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton noRegistInlineRibbonButton;
        private AddinExpress.MSO.ADXRibbonButton registInlineRibbonButton;
        private AddinExpress.MSO.ADXRibbonMenu expirationInlineRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox1;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox2;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox3;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox4;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox5;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox6;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox7;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox10;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox15;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox20;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox25;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox30;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox45;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox60;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox90;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox120;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox150;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox180;
        private AddinExpress.MSO.ADXRibbonMenu readReceiptsInlineRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox readReceiptsYesInlineCheckBox;
        private AddinExpress.MSO.ADXRibbonCheckBox readReceiptsNoInlineCheckBox;
        private AddinExpress.MSO.ADXRibbonMenu senderNotificationInlineRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox senderNotificationYesInlineRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonCheckBox senderNotificationNoInlineRibbonCheckBox;
        private AddinExpress.MSO.ADXRibbonMenu optionInlineRibbonMenu;
        private AddinExpress.MSO.ADXRibbonCheckBox exInlineRibbonCheckBox365;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.alriRixRibbonGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.encryptRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.unencryptRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.tlsRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.noRegistRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.registRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.optionRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.expirationRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.exRibbonCheckBox1 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox2 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox3 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox4 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox5 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox6 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox7 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox10 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox15 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox20 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox25 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox30 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox45 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox60 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox90 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox120 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox150 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox180 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exRibbonCheckBox365 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.readReceiptsRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.readReceiptsYesCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.readReceiptsNoCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.senderNotificationRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.senderNotificationYesRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.senderNotificationNoRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.alriRixOutlookAppEvents = new AddinExpress.MSO.ADXOutlookAppEvents(this.components);
            this.alriRixExplorerRibbonTab = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.alriRixExplorerRibbonGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.encryptPromptRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.defaultEncryptRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.tlsVerifyDefaultRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.noRegistDefaultRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.registDefaultRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.alriRixRibbonSeparator = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.expirationDefaultRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.exDefaultRibbonCheckBox1 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox2 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox3 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox4 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox5 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox6 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox7 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox10 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox15 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox20 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox25 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox30 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox45 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox60 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox90 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox120 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox150 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox180 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exDefaultRibbonCheckBox365 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.readReceiptsDefaultRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.senderNotificationDefaultRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.helpRibbonGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.aboutRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.alriRixInlineRibbonTab = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.alriRixInlineRibbonGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.encryptInlineRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.unencryptInlineRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.tlsInlineRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.noRegistInlineRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.registInlineRibbonButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.optionInlineRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.expirationInlineRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.exInlineRibbonCheckBox1 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox2 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox3 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox4 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox5 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox6 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox7 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox10 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox15 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox20 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox25 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox30 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox45 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox60 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox90 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox120 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox150 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox180 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.exInlineRibbonCheckBox365 = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.readReceiptsInlineRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.readReceiptsYesInlineCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.readReceiptsNoInlineCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.senderNotificationInlineRibbonMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.senderNotificationYesInlineRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.senderNotificationNoInlineRibbonCheckBox = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            AddinExpress.MSO.ADXRibbonTab alriRixRibbonTab = new AddinExpress.MSO.ADXRibbonTab(this.components);
            // 
            // alriRixRibbonTab
            // 
            alriRixRibbonTab.Caption = "AlriRix";
            alriRixRibbonTab.Controls.Add(this.alriRixRibbonGroup);
            alriRixRibbonTab.Id = "adxRibbonTab_f74cac394e224354a972c790f9bf1469";
            alriRixRibbonTab.IdMso = "TabNewMailMessage";
            alriRixRibbonTab.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            // 
            // alriRixRibbonGroup
            // 
            this.alriRixRibbonGroup.Caption = "AlriRix";
            this.alriRixRibbonGroup.Controls.Add(this.encryptRibbonMenu);
            this.alriRixRibbonGroup.Controls.Add(this.optionRibbonMenu);
            this.alriRixRibbonGroup.Glyph = global::AlriRix.Properties.Resources.about_box_png32_by_32;
            this.alriRixRibbonGroup.Id = "adxRibbonGroup_f39b343d9abe4406b2b1c8e65e456c4a";
            this.alriRixRibbonGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.alriRixRibbonGroup.InsertBeforeId = "GroupClipboard";
            this.alriRixRibbonGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            // 
            // encryptRibbonMenu
            // 
            this.encryptRibbonMenu.Caption = "Select Encryption Method";
            this.encryptRibbonMenu.Controls.Add(this.unencryptRibbonButton);
            this.encryptRibbonMenu.Controls.Add(this.tlsRibbonButton);
            this.encryptRibbonMenu.Controls.Add(this.noRegistRibbonButton);
            this.encryptRibbonMenu.Controls.Add(this.registRibbonButton);
            this.encryptRibbonMenu.Glyph = global::AlriRix.Properties.Resources._protected;
            this.encryptRibbonMenu.Id = "adxRibbonMenu_7ff8cb4b63024e0891cc5ec8ba3ecfb0";
            this.encryptRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.encryptRibbonMenu.ItemSize = AddinExpress.MSO.ADXRibbonXItemSize.ribbonXItemSizeLarge;
            this.encryptRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.encryptRibbonMenu.ScreenTip = "Select Encryption Method";
            this.encryptRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.encryptRibbonMenu.SuperTip = "Current Security Level: Select Encryption Method";
            this.encryptRibbonMenu.Title = "Select Encryption Method";
            // 
            // unencryptRibbonButton
            // 
            this.unencryptRibbonButton.Caption = "Not Secure";
            this.unencryptRibbonButton.Glyph = global::AlriRix.Properties.Resources.unprotected;
            this.unencryptRibbonButton.Id = "adxRibbonButton_1960d2bfee204fe1b00585ada6b8090a";
            this.unencryptRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.unencryptRibbonButton.Pressed = true;
            this.unencryptRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.unencryptRibbonButton.ScreenTip = "Not Secure";
            this.unencryptRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.unencryptRibbonButton.SuperTip = "Email will not be encrypted.";
            this.unencryptRibbonButton.ToggleButton = true;
            this.unencryptRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.unencryptRibbonButton_OnClick);
            // 
            // tlsRibbonButton
            // 
            this.tlsRibbonButton.Caption = "Encrypt via TLS";
            this.tlsRibbonButton.Glyph = global::AlriRix.Properties.Resources.tls;
            this.tlsRibbonButton.Id = "adxRibbonButton_ef5659056ed548a79d260b3a2e82fdbe";
            this.tlsRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tlsRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.tlsRibbonButton.ScreenTip = "Encrypt via TLS";
            this.tlsRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.tlsRibbonButton.SuperTip = "Encrypts the email in transit using TLS and delivers the mail to the recipient mailbox.";
            this.tlsRibbonButton.ToggleButton = true;
            this.tlsRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tlsRibbonButton_OnClick);
            // 
            // noRegistRibbonButton
            // 
            this.noRegistRibbonButton.Caption = "Encrypt via Secure Portal (NRR)";
            this.noRegistRibbonButton.Glyph = global::AlriRix.Properties.Resources.nrr;
            this.noRegistRibbonButton.Id = "adxRibbonButton_452ed06884d34ecbb44e4f4dfc0faea7";
            this.noRegistRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.noRegistRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.noRegistRibbonButton.ScreenTip = "Encrypt via Secure Portal (NRR)";
            this.noRegistRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.noRegistRibbonButton.SuperTip = "Delivers the email to a secure portal and sends a unique link to the recipient to access the mail in the portal. No Registration Required.";
            this.noRegistRibbonButton.ToggleButton = true;
            this.noRegistRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.noRegistRibbonButton_OnClick);
            // 
            // registRibbonButton
            // 
            this.registRibbonButton.Caption = "Encrypt via Secure Portal (RR)";
            this.registRibbonButton.Glyph = global::AlriRix.Properties.Resources.rr;
            this.registRibbonButton.Id = "adxRibbonButton_95fe15f3bb7b4587b4102b6f65b30950";
            this.registRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.registRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.registRibbonButton.ScreenTip = "Encrypt via Secure Portal (RR)";
            this.registRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.registRibbonButton.SuperTip = "Delivers the email to a secure portal, where the recipient must login to access the encrypted mail. Registration Required.";
            this.registRibbonButton.ToggleButton = true;
            this.registRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.registRibbonButton_OnClick);
            // 
            // optionRibbonMenu
            // 
            this.optionRibbonMenu.Caption = "Options";
            this.optionRibbonMenu.Controls.Add(this.expirationRibbonMenu);
            this.optionRibbonMenu.Controls.Add(this.readReceiptsRibbonMenu);
            this.optionRibbonMenu.Controls.Add(this.senderNotificationRibbonMenu);
            this.optionRibbonMenu.Dynamic = true;
            this.optionRibbonMenu.Glyph = global::AlriRix.Properties.Resources.settings_background;
            this.optionRibbonMenu.Id = "adxRibbonMenu_bfc68b936e3e42848ea5edb4990c8131";
            this.optionRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.optionRibbonMenu.ItemSize = AddinExpress.MSO.ADXRibbonXItemSize.ribbonXItemSizeLarge;
            this.optionRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.optionRibbonMenu.ScreenTip = "Options";
            this.optionRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.optionRibbonMenu.SuperTip = "Set the options for encrypting via secure portal.";
            this.optionRibbonMenu.Title = "Options";
            // 
            // expirationRibbonMenu
            // 
            this.expirationRibbonMenu.Caption = "Email Expiration (Days)";
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox1);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox2);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox3);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox4);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox5);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox6);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox7);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox10);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox15);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox20);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox25);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox30);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox45);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox60);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox90);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox120);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox150);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox180);
            this.expirationRibbonMenu.Controls.Add(this.exRibbonCheckBox365);
            this.expirationRibbonMenu.Glyph = global::AlriRix.Properties.Resources.timeout_background;
            this.expirationRibbonMenu.Id = "adxRibbonMenu_7d36928bd4744a61a3594cde060a096f";
            this.expirationRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.expirationRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.expirationRibbonMenu.ScreenTip = "Email Expiration (Days)";
            this.expirationRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.expirationRibbonMenu.SuperTip = "Set the expiration period for emails encrypted via secure portal.";
            this.expirationRibbonMenu.Title = "Email Expiration (Days)";
            // 
            // exRibbonCheckBox1
            // 
            this.exRibbonCheckBox1.Caption = "1";
            this.exRibbonCheckBox1.Id = "adxRibbonCheckBox_3f177edbfe7c478f8d457895f3bf6535";
            this.exRibbonCheckBox1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox1.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox1_OnClick);
            // 
            // exRibbonCheckBox2
            // 
            this.exRibbonCheckBox2.Caption = "2";
            this.exRibbonCheckBox2.Id = "adxRibbonCheckBox_fdfb1ac169f549c4b6299198bb6e82e3";
            this.exRibbonCheckBox2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox2.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox2_OnClick);
            // 
            // exRibbonCheckBox3
            // 
            this.exRibbonCheckBox3.Caption = "3";
            this.exRibbonCheckBox3.Id = "adxRibbonCheckBox_1121a90d23444febad886a1952186adf";
            this.exRibbonCheckBox3.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox3.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox3_OnClick);
            // 
            // exRibbonCheckBox4
            // 
            this.exRibbonCheckBox4.Caption = "4";
            this.exRibbonCheckBox4.Id = "adxRibbonCheckBox_21f95e9a2f324059a2a61c4908cfdb7f";
            this.exRibbonCheckBox4.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox4.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox4_OnClick);
            // 
            // exRibbonCheckBox5
            // 
            this.exRibbonCheckBox5.Caption = "5";
            this.exRibbonCheckBox5.Id = "adxRibbonCheckBox_47e5be770caf46bbb3abce7141948fc5";
            this.exRibbonCheckBox5.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox5.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox5_OnClick);
            // 
            // exRibbonCheckBox6
            // 
            this.exRibbonCheckBox6.Caption = "6";
            this.exRibbonCheckBox6.Id = "adxRibbonCheckBox_635e58522f3d43c6bd7f2ecacaf8124d";
            this.exRibbonCheckBox6.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox6.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox6_OnClick);
            // 
            // exRibbonCheckBox7
            // 
            this.exRibbonCheckBox7.Caption = "7";
            this.exRibbonCheckBox7.Id = "adxRibbonCheckBox_8e5b18e53fca4112877bba02009a977b";
            this.exRibbonCheckBox7.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox7.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox7_OnClick);
            // 
            // exRibbonCheckBox10
            // 
            this.exRibbonCheckBox10.Caption = "10";
            this.exRibbonCheckBox10.Id = "adxRibbonCheckBox_ef9ed89782454f21a4677a9366a69dec";
            this.exRibbonCheckBox10.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox10.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox10_OnClick);
            // 
            // exRibbonCheckBox15
            // 
            this.exRibbonCheckBox15.Caption = "15";
            this.exRibbonCheckBox15.Id = "adxRibbonCheckBox_6fd6b48093a14a25886ee6035bfea9d5";
            this.exRibbonCheckBox15.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox15.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox15_OnClick);
            // 
            // exRibbonCheckBox20
            // 
            this.exRibbonCheckBox20.Caption = "20";
            this.exRibbonCheckBox20.Id = "adxRibbonCheckBox_42a93fdc5bb845518e42abf0fb2f33d9";
            this.exRibbonCheckBox20.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox20.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox20_OnClick);
            // 
            // exRibbonCheckBox25
            // 
            this.exRibbonCheckBox25.Caption = "25";
            this.exRibbonCheckBox25.Id = "adxRibbonCheckBox_0c9a2746d8cf4188aef4fc2f00c476c2";
            this.exRibbonCheckBox25.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox25.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox25_OnClick);
            // 
            // exRibbonCheckBox30
            // 
            this.exRibbonCheckBox30.Caption = "30";
            this.exRibbonCheckBox30.Id = "adxRibbonCheckBox_3fd2240eb030434b851ecd32592599b8";
            this.exRibbonCheckBox30.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox30.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox30_OnClick);
            // 
            // exRibbonCheckBox45
            // 
            this.exRibbonCheckBox45.Caption = "45";
            this.exRibbonCheckBox45.Id = "adxRibbonCheckBox_55b3140d24194688b2c1bbf3a8f76ac5";
            this.exRibbonCheckBox45.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox45.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox45_OnClick);
            // 
            // exRibbonCheckBox60
            // 
            this.exRibbonCheckBox60.Caption = "60 (Default)";
            this.exRibbonCheckBox60.Id = "adxRibbonCheckBox_532ffdb9ce9742d8a299f4b4777c52ed";
            this.exRibbonCheckBox60.Pressed = true;
            this.exRibbonCheckBox60.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox60.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox60_OnClick);
            // 
            // exRibbonCheckBox90
            // 
            this.exRibbonCheckBox90.Caption = "90";
            this.exRibbonCheckBox90.Id = "adxRibbonCheckBox_4db7d0f9cd6342e4905c01d05872b439";
            this.exRibbonCheckBox90.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox90.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox90_OnClick);
            // 
            // exRibbonCheckBox120
            // 
            this.exRibbonCheckBox120.Caption = "120";
            this.exRibbonCheckBox120.Id = "adxRibbonCheckBox_114fd3e3d45f4d269aecc5c129715958";
            this.exRibbonCheckBox120.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox120.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox120_OnClick);
            // 
            // exRibbonCheckBox150
            // 
            this.exRibbonCheckBox150.Caption = "150";
            this.exRibbonCheckBox150.Id = "adxRibbonCheckBox_14882b1dedba4619b338a4ceb998cffb";
            this.exRibbonCheckBox150.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox150.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox150_OnClick);
            // 
            // exRibbonCheckBox180
            // 
            this.exRibbonCheckBox180.Caption = "180";
            this.exRibbonCheckBox180.Id = "adxRibbonCheckBox_6229a15c18a946db856a3d3f8cba22cc";
            this.exRibbonCheckBox180.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox180.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox180_OnClick);
            // 
            // exRibbonCheckBox365
            // 
            this.exRibbonCheckBox365.Caption = "365";
            this.exRibbonCheckBox365.Id = "adxRibbonCheckBox_06071c0b816c4391a5b4c1f2d339aa21";
            this.exRibbonCheckBox365.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.exRibbonCheckBox365.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exRibbonCheckBox365_OnClick);
            // 
            // readReceiptsRibbonMenu
            // 
            this.readReceiptsRibbonMenu.Caption = "Enable Read Receipts";
            this.readReceiptsRibbonMenu.Controls.Add(this.readReceiptsYesCheckBox);
            this.readReceiptsRibbonMenu.Controls.Add(this.readReceiptsNoCheckBox);
            this.readReceiptsRibbonMenu.Glyph = global::AlriRix.Properties.Resources.notify;
            this.readReceiptsRibbonMenu.Id = "adxRibbonMenu_c17b9f737a974850bd175ca2fcd59ccb";
            this.readReceiptsRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.readReceiptsRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.readReceiptsRibbonMenu.ScreenTip = "Enable Read Receipts";
            this.readReceiptsRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.readReceiptsRibbonMenu.SuperTip = "Turn on or off the read receipts for emails encrypted via secure portal.";
            this.readReceiptsRibbonMenu.Title = "Enable Read Receipts";
            // 
            // readReceiptsYesCheckBox
            // 
            this.readReceiptsYesCheckBox.Caption = "Yes";
            this.readReceiptsYesCheckBox.Id = "adxRibbonCheckBox_c9cc2041b97843528f0f1b13446d8b61";
            this.readReceiptsYesCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.readReceiptsYesCheckBox.ScreenTip = "Enable Read Receipts";
            this.readReceiptsYesCheckBox.SuperTip = "Turn on the read receipts for emails encrypted via secure portal.";
            this.readReceiptsYesCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.readReceiptsYesCheckBox_OnClick);
            // 
            // readReceiptsNoCheckBox
            // 
            this.readReceiptsNoCheckBox.Caption = "No";
            this.readReceiptsNoCheckBox.Id = "adxRibbonCheckBox_65f09167cb6c436382eb60d41a281ec1";
            this.readReceiptsNoCheckBox.Pressed = true;
            this.readReceiptsNoCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.readReceiptsNoCheckBox.ScreenTip = "Disable Read Receipts";
            this.readReceiptsNoCheckBox.SuperTip = "Turn off the read receipts for emails encrypted via secure portal.";
            this.readReceiptsNoCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.readReceiptsNoCheckBox_OnClick);
            // 
            // senderNotificationRibbonMenu
            // 
            this.senderNotificationRibbonMenu.Caption = "Enable Sender Notification";
            this.senderNotificationRibbonMenu.Controls.Add(this.senderNotificationYesRibbonCheckBox);
            this.senderNotificationRibbonMenu.Controls.Add(this.senderNotificationNoRibbonCheckBox);
            this.senderNotificationRibbonMenu.Glyph = global::AlriRix.Properties.Resources.notify_sender;
            this.senderNotificationRibbonMenu.Id = "adxRibbonMenu_357aa446a3f8482da353dd094d059fd3";
            this.senderNotificationRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.senderNotificationRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.senderNotificationRibbonMenu.ScreenTip = "Enable Sender Notification";
            this.senderNotificationRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.senderNotificationRibbonMenu.SuperTip = "Turn on or off the sender notifications for emails encrypted via secure portal.";
            this.senderNotificationRibbonMenu.Title = "Enable Sender Notification";
            // 
            // senderNotificationYesRibbonCheckBox
            // 
            this.senderNotificationYesRibbonCheckBox.Caption = "Yes";
            this.senderNotificationYesRibbonCheckBox.Id = "adxRibbonCheckBox_46f6aedf6ee24c2c8c01cd1325815349";
            this.senderNotificationYesRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.senderNotificationYesRibbonCheckBox.ScreenTip = "Enable Sender Notification";
            this.senderNotificationYesRibbonCheckBox.SuperTip = "Turn on the sender notifications for emails encrypted via secure portal.";
            this.senderNotificationYesRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.senderNotificationYesRibbonCheckBox_OnClick);
            // 
            // senderNotificationNoRibbonCheckBox
            // 
            this.senderNotificationNoRibbonCheckBox.Caption = "No";
            this.senderNotificationNoRibbonCheckBox.Id = "adxRibbonCheckBox_bc73667d65e64a5682f4f1aac649ab2f";
            this.senderNotificationNoRibbonCheckBox.Pressed = true;
            this.senderNotificationNoRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.senderNotificationNoRibbonCheckBox.ScreenTip = "Disable Sender Notification";
            this.senderNotificationNoRibbonCheckBox.SuperTip = "Turn off the sender notifications for emails encrypted via secure portal.";
            this.senderNotificationNoRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.senderNotificationNoRibbonCheckBox_OnClick);
            // 
            // alriRixOutlookAppEvents
            // 
            this.alriRixOutlookAppEvents.HandleEvents = ((AddinExpress.MSO.ADXOutlookAppEvents.HandledOutlookEvents)(resources.GetObject("alriRixOutlookAppEvents.HandleEvents")));
            this.alriRixOutlookAppEvents.ItemSend += new AddinExpress.MSO.ADXOlItemSend_EventHandler(this.alriRixOutlookAppEvents_ItemSend);
            this.alriRixOutlookAppEvents.Quit += new System.EventHandler(this.alriRixOutlookAppEvents_Quit);
            this.alriRixOutlookAppEvents.NewInspector += new AddinExpress.MSO.ADXOlInspector_EventHandler(this.alriRixOutlookAppEvents_NewInspector);
            this.alriRixOutlookAppEvents.InspectorActivate += new AddinExpress.MSO.ADXOlInspector_EventHandler(this.alriRixOutlookAppEvents_InspectorActivate);
            this.alriRixOutlookAppEvents.ExplorerActivate += new AddinExpress.MSO.ADXOlExplorer_EventHandler(this.alriRixOutlookAppEvents_ExplorerActivate);
            this.alriRixOutlookAppEvents.ExplorerInlineResponse += new AddinExpress.MSO.ADXOlExplorerInlineResponse_EventHandler(this.alriRixOutlookAppEvents_ExplorerInlineResponse);
            this.alriRixOutlookAppEvents.ExplorerInlineResponseEx += new AddinExpress.MSO.ADXOlExplorerInlineResponseEx_EventHandler(this.alriRixOutlookAppEvents_ExplorerInlineResponseEx);
            // 
            // alriRixExplorerRibbonTab
            // 
            this.alriRixExplorerRibbonTab.Caption = "AlriRix";
            this.alriRixExplorerRibbonTab.Controls.Add(this.alriRixExplorerRibbonGroup);
            this.alriRixExplorerRibbonTab.Controls.Add(this.helpRibbonGroup);
            this.alriRixExplorerRibbonTab.Id = "adxRibbonTab_b886e736355344c088e1893d13ac1ca1";
            this.alriRixExplorerRibbonTab.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // alriRixExplorerRibbonGroup
            // 
            this.alriRixExplorerRibbonGroup.Caption = "Preferences";
            this.alriRixExplorerRibbonGroup.Controls.Add(this.encryptPromptRibbonButton);
            this.alriRixExplorerRibbonGroup.Controls.Add(this.defaultEncryptRibbonMenu);
            this.alriRixExplorerRibbonGroup.Controls.Add(this.alriRixRibbonSeparator);
            this.alriRixExplorerRibbonGroup.Controls.Add(this.expirationDefaultRibbonMenu);
            this.alriRixExplorerRibbonGroup.Controls.Add(this.readReceiptsDefaultRibbonButton);
            this.alriRixExplorerRibbonGroup.Controls.Add(this.senderNotificationDefaultRibbonButton);
            this.alriRixExplorerRibbonGroup.Glyph = global::AlriRix.Properties.Resources.about_box_png32_by_32;
            this.alriRixExplorerRibbonGroup.Id = "adxRibbonGroup_47bd65dc2d874691ade91788dd8c8a5b";
            this.alriRixExplorerRibbonGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.alriRixExplorerRibbonGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // encryptPromptRibbonButton
            // 
            this.encryptPromptRibbonButton.Caption = "Prompt Encryption";
            this.encryptPromptRibbonButton.Glyph = global::AlriRix.Properties.Resources.checkbox_checked;
            this.encryptPromptRibbonButton.Id = "adxRibbonButton_612db3b90e514b2fa0569ec11f8792c1";
            this.encryptPromptRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.encryptPromptRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.encryptPromptRibbonButton.ScreenTip = "Prompt Encryption";
            this.encryptPromptRibbonButton.SuperTip = "Show a prompt when sending a not secure email outside the organization.";
            this.encryptPromptRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.encryptPromptRibbonButton_OnClick);
            // 
            // defaultEncryptRibbonMenu
            // 
            this.defaultEncryptRibbonMenu.Caption = "Default Encryption Method";
            this.defaultEncryptRibbonMenu.Controls.Add(this.tlsVerifyDefaultRibbonCheckBox);
            this.defaultEncryptRibbonMenu.Controls.Add(this.noRegistDefaultRibbonCheckBox);
            this.defaultEncryptRibbonMenu.Controls.Add(this.registDefaultRibbonCheckBox);
            this.defaultEncryptRibbonMenu.Glyph = global::AlriRix.Properties.Resources.tls_wide;
            this.defaultEncryptRibbonMenu.Id = "adxRibbonMenu_6b9eb2e8d9da4c209f66c49f5146558d";
            this.defaultEncryptRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.defaultEncryptRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.defaultEncryptRibbonMenu.ScreenTip = "Default Encryption Method";
            this.defaultEncryptRibbonMenu.SuperTip = "This will be the default encryption method used when selecting \"Yes\" on the encryption prompt.";
            // 
            // tlsVerifyDefaultRibbonCheckBox
            // 
            this.tlsVerifyDefaultRibbonCheckBox.Caption = "Encrypt via TLS";
            this.tlsVerifyDefaultRibbonCheckBox.Id = "adxRibbonCheckBox_b2f9307f1dc246ef8593d178de201fde";
            this.tlsVerifyDefaultRibbonCheckBox.Pressed = true;
            this.tlsVerifyDefaultRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.tlsVerifyDefaultRibbonCheckBox.ScreenTip = "Encrypt via TLS";
            this.tlsVerifyDefaultRibbonCheckBox.SuperTip = "Encrypts the email in transit using TLS and delivers the mail to the recipient mailbox.";
            this.tlsVerifyDefaultRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tlsVerifyRibbonCheckBox_OnClick);
            // 
            // noRegistDefaultRibbonCheckBox
            // 
            this.noRegistDefaultRibbonCheckBox.Caption = "Encrypt via Secure Portal (NRR)";
            this.noRegistDefaultRibbonCheckBox.Id = "adxRibbonCheckBox_84226c9cd62a4185814924c61a869689";
            this.noRegistDefaultRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.noRegistDefaultRibbonCheckBox.ScreenTip = "Encrypt via Secure Portal (NRR)";
            this.noRegistDefaultRibbonCheckBox.SuperTip = "Delivers the email to a secure portal and sends a unique link to the recipient to access the mail in the portal. No Registration Required.";
            this.noRegistDefaultRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.noRegistRibbonCheckBox_OnClick);
            // 
            // registDefaultRibbonCheckBox
            // 
            this.registDefaultRibbonCheckBox.Caption = "Encrypt via Secure Portal (RR)";
            this.registDefaultRibbonCheckBox.Id = "adxRibbonCheckBox_4e490f656536490d9056fa1d07171ff4";
            this.registDefaultRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.registDefaultRibbonCheckBox.ScreenTip = "Encrypt via Secure Portal (RR)";
            this.registDefaultRibbonCheckBox.SuperTip = "Delivers the email to a secure portal, where the recipient must login to access the encrypted mail. Registration Required.";
            this.registDefaultRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.registRibbonCheckBox_OnClick);
            // 
            // alriRixRibbonSeparator
            // 
            this.alriRixRibbonSeparator.Id = "adxRibbonSeparator_2f2970fb2a3244ab9a08e168408dbfe4";
            this.alriRixRibbonSeparator.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // expirationDefaultRibbonMenu
            // 
            this.expirationDefaultRibbonMenu.Caption = "Email Expiration (Days)";
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox1);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox2);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox3);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox4);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox5);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox6);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox7);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox10);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox15);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox20);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox25);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox30);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox45);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox60);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox90);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox120);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox150);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox180);
            this.expirationDefaultRibbonMenu.Controls.Add(this.exDefaultRibbonCheckBox365);
            this.expirationDefaultRibbonMenu.Glyph = global::AlriRix.Properties.Resources.timeout_background;
            this.expirationDefaultRibbonMenu.Id = "adxRibbonMenu_ecf82423c5124b63b76a78270bf73ad3";
            this.expirationDefaultRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.expirationDefaultRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.expirationDefaultRibbonMenu.ScreenTip = "Email Expiration (Days)";
            this.expirationDefaultRibbonMenu.SuperTip = "This will be the default expiration period used for emails encrypted via secure portal when selecting \"Yes\" on the encryption prompt.";
            // 
            // exDefaultRibbonCheckBox1
            // 
            this.exDefaultRibbonCheckBox1.Caption = "1";
            this.exDefaultRibbonCheckBox1.Id = "adxRibbonCheckBox_a86c1ceb4bf5419f9da50c97c3e051e8";
            this.exDefaultRibbonCheckBox1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox1.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox1_OnClick);
            // 
            // exDefaultRibbonCheckBox2
            // 
            this.exDefaultRibbonCheckBox2.Caption = "2";
            this.exDefaultRibbonCheckBox2.Id = "adxRibbonCheckBox_c781033aaa564db6b5f23a0419a5ebda";
            this.exDefaultRibbonCheckBox2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox2.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox2_OnClick);
            // 
            // exDefaultRibbonCheckBox3
            // 
            this.exDefaultRibbonCheckBox3.Caption = "3";
            this.exDefaultRibbonCheckBox3.Id = "adxRibbonCheckBox_3707d9fc194b4913ac8ae13b16c401cc";
            this.exDefaultRibbonCheckBox3.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox3.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox3_OnClick);
            // 
            // exDefaultRibbonCheckBox4
            // 
            this.exDefaultRibbonCheckBox4.Caption = "4";
            this.exDefaultRibbonCheckBox4.Id = "adxRibbonCheckBox_38338ec6c7f64cb6a8e4f3416c8382c2";
            this.exDefaultRibbonCheckBox4.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox4.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox4_OnClick);
            // 
            // exDefaultRibbonCheckBox5
            // 
            this.exDefaultRibbonCheckBox5.Caption = "5";
            this.exDefaultRibbonCheckBox5.Id = "adxRibbonCheckBox_d3603ed405934eea83e884c5af0e0a5e";
            this.exDefaultRibbonCheckBox5.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox5.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox5_OnClick);
            // 
            // exDefaultRibbonCheckBox6
            // 
            this.exDefaultRibbonCheckBox6.Caption = "6";
            this.exDefaultRibbonCheckBox6.Id = "adxRibbonCheckBox_183dfdf228cb4d3e99b36f80c077a556";
            this.exDefaultRibbonCheckBox6.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox6.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox6_OnClick);
            // 
            // exDefaultRibbonCheckBox7
            // 
            this.exDefaultRibbonCheckBox7.Caption = "7";
            this.exDefaultRibbonCheckBox7.Id = "adxRibbonCheckBox_0f235826a67b488c941f8709d022d6c8";
            this.exDefaultRibbonCheckBox7.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox7.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox7_OnClick);
            // 
            // exDefaultRibbonCheckBox10
            // 
            this.exDefaultRibbonCheckBox10.Caption = "10";
            this.exDefaultRibbonCheckBox10.Id = "adxRibbonCheckBox_4c9c1f101e5341dfaa261875af519e9c";
            this.exDefaultRibbonCheckBox10.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox10.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox10_OnClick);
            // 
            // exDefaultRibbonCheckBox15
            // 
            this.exDefaultRibbonCheckBox15.Caption = "15";
            this.exDefaultRibbonCheckBox15.Id = "adxRibbonCheckBox_dc17a60913a9409dabe08bf260511940";
            this.exDefaultRibbonCheckBox15.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox15.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox15_OnClick);
            // 
            // exDefaultRibbonCheckBox20
            // 
            this.exDefaultRibbonCheckBox20.Caption = "20";
            this.exDefaultRibbonCheckBox20.Id = "adxRibbonCheckBox_fd75ea6a7e844279963560997d56d16a";
            this.exDefaultRibbonCheckBox20.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox20.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox20_OnClick);
            // 
            // exDefaultRibbonCheckBox25
            // 
            this.exDefaultRibbonCheckBox25.Caption = "25";
            this.exDefaultRibbonCheckBox25.Id = "adxRibbonCheckBox_09c5459a82fd4a658de705aa35976485";
            this.exDefaultRibbonCheckBox25.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox25.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox25_OnClick);
            // 
            // exDefaultRibbonCheckBox30
            // 
            this.exDefaultRibbonCheckBox30.Caption = "30";
            this.exDefaultRibbonCheckBox30.Id = "adxRibbonCheckBox_e0fa6a65eb474c9683ebcbe9a3110ecb";
            this.exDefaultRibbonCheckBox30.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox30.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox30_OnClick);
            // 
            // exDefaultRibbonCheckBox45
            // 
            this.exDefaultRibbonCheckBox45.Caption = "45";
            this.exDefaultRibbonCheckBox45.Id = "adxRibbonCheckBox_5012bef473384b2f9aecf8489a208228";
            this.exDefaultRibbonCheckBox45.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox45.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox45_OnClick);
            // 
            // exDefaultRibbonCheckBox60
            // 
            this.exDefaultRibbonCheckBox60.Caption = "60 (Default)";
            this.exDefaultRibbonCheckBox60.Id = "adxRibbonCheckBox_ca94258a06774471940ca10f031df6de";
            this.exDefaultRibbonCheckBox60.Pressed = true;
            this.exDefaultRibbonCheckBox60.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox60.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox60_OnClick);
            // 
            // exDefaultRibbonCheckBox90
            // 
            this.exDefaultRibbonCheckBox90.Caption = "90";
            this.exDefaultRibbonCheckBox90.Id = "adxRibbonCheckBox_19b3a62017f6485b99208ee43d56eba6";
            this.exDefaultRibbonCheckBox90.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox90.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox90_OnClick);
            // 
            // exDefaultRibbonCheckBox120
            // 
            this.exDefaultRibbonCheckBox120.Caption = "120";
            this.exDefaultRibbonCheckBox120.Id = "adxRibbonCheckBox_f2729c91237449079b3f391a4560b9cf";
            this.exDefaultRibbonCheckBox120.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox120.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox120_OnClick);
            // 
            // exDefaultRibbonCheckBox150
            // 
            this.exDefaultRibbonCheckBox150.Caption = "150";
            this.exDefaultRibbonCheckBox150.Id = "adxRibbonCheckBox_3279e70a6d3241dc9296298c8fd5e16a";
            this.exDefaultRibbonCheckBox150.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox150.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox150_OnClick);
            // 
            // exDefaultRibbonCheckBox180
            // 
            this.exDefaultRibbonCheckBox180.Caption = "180";
            this.exDefaultRibbonCheckBox180.Id = "adxRibbonCheckBox_d1b1c902436347869097e52e6369c4e4";
            this.exDefaultRibbonCheckBox180.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox180.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox180_OnClick);
            // 
            // exDefaultRibbonCheckBox365
            // 
            this.exDefaultRibbonCheckBox365.Caption = "365";
            this.exDefaultRibbonCheckBox365.Id = "adxRibbonCheckBox_c9edc7738190494f827adf38252bb60b";
            this.exDefaultRibbonCheckBox365.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exDefaultRibbonCheckBox365.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exDefaultRibbonCheckBox365_OnClick);
            // 
            // readReceiptsDefaultRibbonButton
            // 
            this.readReceiptsDefaultRibbonButton.Caption = "Enable Read Receipts";
            this.readReceiptsDefaultRibbonButton.Glyph = global::AlriRix.Properties.Resources.checkbox_unchecked;
            this.readReceiptsDefaultRibbonButton.Id = "adxRibbonButton_f22b8bd793c9467f8e41d0a7835d1dd0";
            this.readReceiptsDefaultRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.readReceiptsDefaultRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.readReceiptsDefaultRibbonButton.ScreenTip = "Enable Read Receipts";
            this.readReceiptsDefaultRibbonButton.SuperTip = "This will be the default read receipt setting used when selecting \"Yes\" on the encryption prompt.";
            this.readReceiptsDefaultRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.readReceiptsDefaultRibbonButton_OnClick);
            // 
            // senderNotificationDefaultRibbonButton
            // 
            this.senderNotificationDefaultRibbonButton.Caption = "Enable Sender Notification";
            this.senderNotificationDefaultRibbonButton.Glyph = global::AlriRix.Properties.Resources.checkbox_unchecked;
            this.senderNotificationDefaultRibbonButton.Id = "adxRibbonButton_e72e97eea7fd46f098d4f52e89c71d64";
            this.senderNotificationDefaultRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.senderNotificationDefaultRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.senderNotificationDefaultRibbonButton.ScreenTip = "Enable Sender Notification";
            this.senderNotificationDefaultRibbonButton.SuperTip = "This will be the default sender notification setting used when selecting \"Yes\" on the encryption prompt.";
            this.senderNotificationDefaultRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.senderNotificationDefaultRibbonButton_OnClick);
            // 
            // helpRibbonGroup
            // 
            this.helpRibbonGroup.Caption = "Help";
            this.helpRibbonGroup.Controls.Add(this.aboutRibbonButton);
            this.helpRibbonGroup.Glyph = global::AlriRix.Properties.Resources.about_box_png32_by_32;
            this.helpRibbonGroup.Id = "adxRibbonGroup_cabf4a78b06246a48ddb29daa17f57eb";
            this.helpRibbonGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.helpRibbonGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // aboutRibbonButton
            // 
            this.aboutRibbonButton.Caption = "About";
            this.aboutRibbonButton.Glyph = global::AlriRix.Properties.Resources.about_box_png32_by_321;
            this.aboutRibbonButton.Id = "adxRibbonButton_c5b4288609194bc980151a4c91ac68b1";
            this.aboutRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.aboutRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.aboutRibbonButton.ScreenTip = "About";
            this.aboutRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.aboutRibbonButton.SuperTip = "More information about this plugin.";
            this.aboutRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.aboutRibbonButton_OnClick);
            // 
            // alriRixInlineRibbonTab
            // 
            this.alriRixInlineRibbonTab.Caption = "AlriRix";
            this.alriRixInlineRibbonTab.Context = "Outlook.TabComposeTools";
            this.alriRixInlineRibbonTab.Controls.Add(this.alriRixInlineRibbonGroup);
            this.alriRixInlineRibbonTab.Id = "adxRibbonTab_fea7330501504418bb1b441b1a455288";
            this.alriRixInlineRibbonTab.IdMso = "TabMessage";
            this.alriRixInlineRibbonTab.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // alriRixInlineRibbonGroup
            // 
            this.alriRixInlineRibbonGroup.Caption = "AlriRix";
            this.alriRixInlineRibbonGroup.Controls.Add(this.encryptInlineRibbonMenu);
            this.alriRixInlineRibbonGroup.Controls.Add(this.optionInlineRibbonMenu);
            this.alriRixInlineRibbonGroup.Glyph = global::AlriRix.Properties.Resources.about_box_png32_by_32;
            this.alriRixInlineRibbonGroup.Id = "adxRibbonGroup_3a57e34f245b45a9a3008067b98fe281";
            this.alriRixInlineRibbonGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.alriRixInlineRibbonGroup.InsertBeforeId = "GroupClipboard";
            this.alriRixInlineRibbonGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // encryptInlineRibbonMenu
            // 
            this.encryptInlineRibbonMenu.Caption = "Select Encryption Method";
            this.encryptInlineRibbonMenu.Controls.Add(this.unencryptInlineRibbonButton);
            this.encryptInlineRibbonMenu.Controls.Add(this.tlsInlineRibbonButton);
            this.encryptInlineRibbonMenu.Controls.Add(this.noRegistInlineRibbonButton);
            this.encryptInlineRibbonMenu.Controls.Add(this.registInlineRibbonButton);
            this.encryptInlineRibbonMenu.Glyph = global::AlriRix.Properties.Resources._protected;
            this.encryptInlineRibbonMenu.Id = "adxRibbonMenu_979961526e2844859a75fc5a333d28e4";
            this.encryptInlineRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.encryptInlineRibbonMenu.ItemSize = AddinExpress.MSO.ADXRibbonXItemSize.ribbonXItemSizeLarge;
            this.encryptInlineRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.encryptInlineRibbonMenu.ScreenTip = "Select Encryption Method";
            this.encryptInlineRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.encryptInlineRibbonMenu.SuperTip = "Current Security Level: Select Encryption Method";
            this.encryptInlineRibbonMenu.Title = "Select Encryption Method";
            // 
            // unencryptInlineRibbonButton
            // 
            this.unencryptInlineRibbonButton.Caption = "Not Secure";
            this.unencryptInlineRibbonButton.Glyph = global::AlriRix.Properties.Resources.unprotected;
            this.unencryptInlineRibbonButton.Id = "adxRibbonButton_7d5eab9181774be980550b917e14a77d";
            this.unencryptInlineRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.unencryptInlineRibbonButton.Pressed = true;
            this.unencryptInlineRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.unencryptInlineRibbonButton.ScreenTip = "Not Secure";
            this.unencryptInlineRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.unencryptInlineRibbonButton.SuperTip = "Email will not be encrypted.";
            this.unencryptInlineRibbonButton.ToggleButton = true;
            this.unencryptInlineRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.unencryptInlineRibbonButton_OnClick);
            // 
            // tlsInlineRibbonButton
            // 
            this.tlsInlineRibbonButton.Caption = "Encrypt via TLS";
            this.tlsInlineRibbonButton.Glyph = global::AlriRix.Properties.Resources.tls;
            this.tlsInlineRibbonButton.Id = "adxRibbonButton_3f624faeb62e4394b8548ea51922720e";
            this.tlsInlineRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tlsInlineRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.tlsInlineRibbonButton.ScreenTip = "Encrypt via TLS";
            this.tlsInlineRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.tlsInlineRibbonButton.SuperTip = "Encrypts the email in transit using TLS and delivers the mail to the recipient mailbox.";
            this.tlsInlineRibbonButton.ToggleButton = true;
            this.tlsInlineRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tlsInlineRibbonButton_OnClick);
            // 
            // noRegistInlineRibbonButton
            // 
            this.noRegistInlineRibbonButton.Caption = "Encrypt via Secure Portal (NRR)";
            this.noRegistInlineRibbonButton.Glyph = global::AlriRix.Properties.Resources.nrr;
            this.noRegistInlineRibbonButton.Id = "adxRibbonButton_12b86db497fb4474aa26b5ecf78c0e0d";
            this.noRegistInlineRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.noRegistInlineRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.noRegistInlineRibbonButton.ScreenTip = "Encrypt via Secure Portal (NRR)";
            this.noRegistInlineRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.noRegistInlineRibbonButton.SuperTip = "Delivers the email to a secure portal and sends a unique link to the recipient to access the mail in the portal. No Registration Required.";
            this.noRegistInlineRibbonButton.ToggleButton = true;
            this.noRegistInlineRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.noRegistInlineRibbonButton_OnClick);
            // 
            // registInlineRibbonButton
            // 
            this.registInlineRibbonButton.Caption = "Encrypt via Secure Portal (RR)";
            this.registInlineRibbonButton.Glyph = global::AlriRix.Properties.Resources.rr;
            this.registInlineRibbonButton.Id = "adxRibbonButton_c7bb6eaf3cc24db59af1c3353f38cf86";
            this.registInlineRibbonButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.registInlineRibbonButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.registInlineRibbonButton.ScreenTip = "Encrypt via Secure Portal (RR)";
            this.registInlineRibbonButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.registInlineRibbonButton.SuperTip = "Delivers the email to a secure portal, where the recipient must login to access the encrypted mail. Registration Required.";
            this.registInlineRibbonButton.ToggleButton = true;
            this.registInlineRibbonButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.registInlineRibbonButton_OnClick);
            // 
            // optionInlineRibbonMenu
            // 
            this.optionInlineRibbonMenu.Caption = "Options";
            this.optionInlineRibbonMenu.Controls.Add(this.expirationInlineRibbonMenu);
            this.optionInlineRibbonMenu.Controls.Add(this.readReceiptsInlineRibbonMenu);
            this.optionInlineRibbonMenu.Controls.Add(this.senderNotificationInlineRibbonMenu);
            this.optionInlineRibbonMenu.Glyph = global::AlriRix.Properties.Resources.settings_background;
            this.optionInlineRibbonMenu.Id = "adxRibbonMenu_5d6b046038c14ef7befcbc1dceecfc73";
            this.optionInlineRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.optionInlineRibbonMenu.ItemSize = AddinExpress.MSO.ADXRibbonXItemSize.ribbonXItemSizeLarge;
            this.optionInlineRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.optionInlineRibbonMenu.ScreenTip = "Options";
            this.optionInlineRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.optionInlineRibbonMenu.SuperTip = "Set the options for encrypting via secure portal.";
            this.optionInlineRibbonMenu.Title = "Options";
            // 
            // expirationInlineRibbonMenu
            // 
            this.expirationInlineRibbonMenu.Caption = "Email Expiration (Days)";
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox1);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox2);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox3);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox4);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox5);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox6);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox7);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox10);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox15);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox20);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox25);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox30);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox45);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox60);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox90);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox120);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox150);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox180);
            this.expirationInlineRibbonMenu.Controls.Add(this.exInlineRibbonCheckBox365);
            this.expirationInlineRibbonMenu.Glyph = global::AlriRix.Properties.Resources.timeout_background;
            this.expirationInlineRibbonMenu.Id = "adxRibbonMenu_b04ca4216c1648a4b32fcead8fd3c69f";
            this.expirationInlineRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.expirationInlineRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.expirationInlineRibbonMenu.ScreenTip = "Email Expiration (Days)";
            this.expirationInlineRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.expirationInlineRibbonMenu.SuperTip = "Set the expiration period for emails encrypted via secure portal.";
            this.expirationInlineRibbonMenu.Title = "Email Expiration (Days)";
            // 
            // exInlineRibbonCheckBox1
            // 
            this.exInlineRibbonCheckBox1.Caption = "1";
            this.exInlineRibbonCheckBox1.Id = "adxRibbonCheckBox_e931148ea2db4ce79b45f7d259ea87ff";
            this.exInlineRibbonCheckBox1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox1.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox1_OnClick);
            // 
            // exInlineRibbonCheckBox2
            // 
            this.exInlineRibbonCheckBox2.Caption = "2";
            this.exInlineRibbonCheckBox2.Id = "adxRibbonCheckBox_64311c25213941689b61c32591a53455";
            this.exInlineRibbonCheckBox2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox2.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox2_OnClick);
            // 
            // exInlineRibbonCheckBox3
            // 
            this.exInlineRibbonCheckBox3.Caption = "3";
            this.exInlineRibbonCheckBox3.Id = "adxRibbonCheckBox_137e9ce7415841e69be5775117e8e35a";
            this.exInlineRibbonCheckBox3.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox3.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox3_OnClick);
            // 
            // exInlineRibbonCheckBox4
            // 
            this.exInlineRibbonCheckBox4.Caption = "4";
            this.exInlineRibbonCheckBox4.Id = "adxRibbonCheckBox_ed4e2f6d9dac4c30bba5e3ce473f8dea";
            this.exInlineRibbonCheckBox4.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox4.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox4_OnClick);
            // 
            // exInlineRibbonCheckBox5
            // 
            this.exInlineRibbonCheckBox5.Caption = "5";
            this.exInlineRibbonCheckBox5.Id = "adxRibbonCheckBox_ea09cdd0d1e543ae91242c97b78e0ff4";
            this.exInlineRibbonCheckBox5.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox5.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox5_OnClick);
            // 
            // exInlineRibbonCheckBox6
            // 
            this.exInlineRibbonCheckBox6.Caption = "6";
            this.exInlineRibbonCheckBox6.Id = "adxRibbonCheckBox_fd491cb0263c4edf9a3c01e3b78bf0fe";
            this.exInlineRibbonCheckBox6.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox6.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox6_OnClick);
            // 
            // exInlineRibbonCheckBox7
            // 
            this.exInlineRibbonCheckBox7.Caption = "7";
            this.exInlineRibbonCheckBox7.Id = "adxRibbonCheckBox_f61794027a4e4b7cbba5f727b77d80af";
            this.exInlineRibbonCheckBox7.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox7.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox7_OnClick);
            // 
            // exInlineRibbonCheckBox10
            // 
            this.exInlineRibbonCheckBox10.Caption = "10";
            this.exInlineRibbonCheckBox10.Id = "adxRibbonCheckBox_18f59ff9cc0a4538be142024475f9767";
            this.exInlineRibbonCheckBox10.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox10.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox10_OnClick);
            // 
            // exInlineRibbonCheckBox15
            // 
            this.exInlineRibbonCheckBox15.Caption = "15";
            this.exInlineRibbonCheckBox15.Id = "adxRibbonCheckBox_4950bd8af4184329a7faf64c6fb379de";
            this.exInlineRibbonCheckBox15.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox15.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox15_OnClick);
            // 
            // exInlineRibbonCheckBox20
            // 
            this.exInlineRibbonCheckBox20.Caption = "20";
            this.exInlineRibbonCheckBox20.Id = "adxRibbonCheckBox_99e6c960c5e24fe7bc225ee946a091d4";
            this.exInlineRibbonCheckBox20.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox20.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox20_OnClick);
            // 
            // exInlineRibbonCheckBox25
            // 
            this.exInlineRibbonCheckBox25.Caption = "25";
            this.exInlineRibbonCheckBox25.Id = "adxRibbonCheckBox_6eb1a150dda043668caa1002da0f4b8b";
            this.exInlineRibbonCheckBox25.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox25.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox25_OnClick);
            // 
            // exInlineRibbonCheckBox30
            // 
            this.exInlineRibbonCheckBox30.Caption = "30";
            this.exInlineRibbonCheckBox30.Id = "adxRibbonCheckBox_258cb9c6c78d45be901ec151993ec9a5";
            this.exInlineRibbonCheckBox30.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox30.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox30_OnClick);
            // 
            // exInlineRibbonCheckBox45
            // 
            this.exInlineRibbonCheckBox45.Caption = "45";
            this.exInlineRibbonCheckBox45.Id = "adxRibbonCheckBox_e602b019fa4c4217b03e368dc986686f";
            this.exInlineRibbonCheckBox45.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox45.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox45_OnClick);
            // 
            // exInlineRibbonCheckBox60
            // 
            this.exInlineRibbonCheckBox60.Caption = "60 (Default)";
            this.exInlineRibbonCheckBox60.Id = "adxRibbonCheckBox_c869ce06d20443a1904e4054e152cce2";
            this.exInlineRibbonCheckBox60.Pressed = true;
            this.exInlineRibbonCheckBox60.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox60.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox60_OnClick);
            // 
            // exInlineRibbonCheckBox90
            // 
            this.exInlineRibbonCheckBox90.Caption = "90";
            this.exInlineRibbonCheckBox90.Id = "adxRibbonCheckBox_0144d9f1882b4c0f83e8b7d06dd9b927";
            this.exInlineRibbonCheckBox90.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox90.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox90_OnClick);
            // 
            // exInlineRibbonCheckBox120
            // 
            this.exInlineRibbonCheckBox120.Caption = "120";
            this.exInlineRibbonCheckBox120.Id = "adxRibbonCheckBox_ee30b4ec8c5a4cc69fed16dd6c327abd";
            this.exInlineRibbonCheckBox120.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox120.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox120_OnClick);
            // 
            // exInlineRibbonCheckBox150
            // 
            this.exInlineRibbonCheckBox150.Caption = "150";
            this.exInlineRibbonCheckBox150.Id = "adxRibbonCheckBox_b4607ade985246e8af875bd11dc62952";
            this.exInlineRibbonCheckBox150.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox150.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox150_OnClick);
            // 
            // exInlineRibbonCheckBox180
            // 
            this.exInlineRibbonCheckBox180.Caption = "180";
            this.exInlineRibbonCheckBox180.Id = "adxRibbonCheckBox_d1c34bcbb70e4726a48486587502461a";
            this.exInlineRibbonCheckBox180.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox180.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox180_OnClick);
            // 
            // exInlineRibbonCheckBox365
            // 
            this.exInlineRibbonCheckBox365.Caption = "365";
            this.exInlineRibbonCheckBox365.Id = "adxRibbonCheckBox_f3814704e1da47ae96e288ae4e4eaf63";
            this.exInlineRibbonCheckBox365.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.exInlineRibbonCheckBox365.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exInlineRibbonCheckBox365_OnClick);
            // 
            // readReceiptsInlineRibbonMenu
            // 
            this.readReceiptsInlineRibbonMenu.Caption = "Enable Read Receipts";
            this.readReceiptsInlineRibbonMenu.Controls.Add(this.readReceiptsYesInlineCheckBox);
            this.readReceiptsInlineRibbonMenu.Controls.Add(this.readReceiptsNoInlineCheckBox);
            this.readReceiptsInlineRibbonMenu.Glyph = global::AlriRix.Properties.Resources.notify;
            this.readReceiptsInlineRibbonMenu.Id = "adxRibbonMenu_49caeabe18b7433d80d4dc69b3e95972";
            this.readReceiptsInlineRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.readReceiptsInlineRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.readReceiptsInlineRibbonMenu.ScreenTip = "Enable Read Receipts";
            this.readReceiptsInlineRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.readReceiptsInlineRibbonMenu.SuperTip = "Turn on or off the read receipts for emails encrypted via secure portal.";
            this.readReceiptsInlineRibbonMenu.Title = "Enable Read Receipts";
            // 
            // readReceiptsYesInlineCheckBox
            // 
            this.readReceiptsYesInlineCheckBox.Caption = "Yes";
            this.readReceiptsYesInlineCheckBox.Id = "adxRibbonCheckBox_b86352e140e44768b1d700551f391142";
            this.readReceiptsYesInlineCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.readReceiptsYesInlineCheckBox.ScreenTip = "Enable Read Receipts";
            this.readReceiptsYesInlineCheckBox.SuperTip = "Turn on the read receipts for emails encrypted via secure portal.";
            this.readReceiptsYesInlineCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.readReceiptsYesInlineCheckBox_OnClick);
            // 
            // readReceiptsNoInlineCheckBox
            // 
            this.readReceiptsNoInlineCheckBox.Caption = "No";
            this.readReceiptsNoInlineCheckBox.Id = "adxRibbonCheckBox_a8eee4b8a8184c30954b3bcc1cb8493a";
            this.readReceiptsNoInlineCheckBox.Pressed = true;
            this.readReceiptsNoInlineCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.readReceiptsNoInlineCheckBox.ScreenTip = "Disable Read Receipts";
            this.readReceiptsNoInlineCheckBox.SuperTip = "Turn off the read receipts for emails encrypted via secure portal.";
            this.readReceiptsNoInlineCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.readReceiptsNoInlineCheckBox_OnClick);
            // 
            // senderNotificationInlineRibbonMenu
            // 
            this.senderNotificationInlineRibbonMenu.Caption = "Enable Sender Notification";
            this.senderNotificationInlineRibbonMenu.Controls.Add(this.senderNotificationYesInlineRibbonCheckBox);
            this.senderNotificationInlineRibbonMenu.Controls.Add(this.senderNotificationNoInlineRibbonCheckBox);
            this.senderNotificationInlineRibbonMenu.Glyph = global::AlriRix.Properties.Resources.notify_sender;
            this.senderNotificationInlineRibbonMenu.Id = "adxRibbonMenu_2c93f5b7a89243fc84f2711a7ac636c9";
            this.senderNotificationInlineRibbonMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.senderNotificationInlineRibbonMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.senderNotificationInlineRibbonMenu.ScreenTip = "Enable Sender Notification";
            this.senderNotificationInlineRibbonMenu.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlSizeLarge;
            this.senderNotificationInlineRibbonMenu.SuperTip = "Turn on or off the sender notifications for emails encrypted via secure portal.";
            this.senderNotificationInlineRibbonMenu.Title = "Enable Sender Notification";
            // 
            // senderNotificationYesInlineRibbonCheckBox
            // 
            this.senderNotificationYesInlineRibbonCheckBox.Caption = "Yes";
            this.senderNotificationYesInlineRibbonCheckBox.Id = "adxRibbonCheckBox_aaacc5044521447ea7177c1e4e65bc42";
            this.senderNotificationYesInlineRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.senderNotificationYesInlineRibbonCheckBox.ScreenTip = "Enable Sender Notification";
            this.senderNotificationYesInlineRibbonCheckBox.SuperTip = "Turn on the sender notifications for emails encrypted via secure portal.";
            this.senderNotificationYesInlineRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.senderNotificationYesInlineRibbonCheckBox_OnClick);
            // 
            // senderNotificationNoInlineRibbonCheckBox
            // 
            this.senderNotificationNoInlineRibbonCheckBox.Caption = "No";
            this.senderNotificationNoInlineRibbonCheckBox.Id = "adxRibbonCheckBox_bc4ce7a66f7c40d9931cc65d8f019ffa";
            this.senderNotificationNoInlineRibbonCheckBox.Pressed = true;
            this.senderNotificationNoInlineRibbonCheckBox.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.senderNotificationNoInlineRibbonCheckBox.ScreenTip = "Disable Sender Notification";
            this.senderNotificationNoInlineRibbonCheckBox.SuperTip = "Turn off the sender notifications for emails encrypted via secure portal.";
            this.senderNotificationNoInlineRibbonCheckBox.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.senderNotificationNoInlineRibbonCheckBox_OnClick);
            // 
            // AddinModule
            // 
            this.AddinName = "AlriRix";
            this.HandleShortcuts = true;
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
        }

        #endregion
    }
}
