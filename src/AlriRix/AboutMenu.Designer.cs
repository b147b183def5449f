namespace AlriRix {
  partial class AboutMenu {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label VersionLabel;
    private System.Windows.Forms.Label AlriRixIconLabel;
    private System.Windows.Forms.Button OKButton;
    private System.Windows.Forms.Label CopyrightLabel;
    private System.Windows.Forms.Panel textPanel;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutMenu));
      VersionLabel = new System.Windows.Forms.Label();
      OKButton = new System.Windows.Forms.Button();
      CopyrightLabel = new System.Windows.Forms.Label();
      textPanel = new System.Windows.Forms.Panel();
      AlriRixIconLabel = new System.Windows.Forms.Label();

      textPanel.SuspendLayout();
      SuspendLayout();

      VersionLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
      VersionLabel.AutoSize = true;
      VersionLabel.Location = new System.Drawing.Point(72, 20);
      VersionLabel.Name = "VersionLabel";
      VersionLabel.Size = new System.Drawing.Size(290, 13);
      VersionLabel.TabIndex = 0;
      VersionLabel.Text = "AlriRix Outlook Email Plugin, Version N.N.NN (NNNN)";

      OKButton.AccessibleName = "OK Button";
      OKButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      OKButton.Location = new System.Drawing.Point(296, 83);
      OKButton.Name = "OKButton";
      OKButton.Size = new System.Drawing.Size(75, 23);
      OKButton.TabIndex = 3;
      OKButton.Text = "OK";
      OKButton.UseVisualStyleBackColor = true;

      CopyrightLabel.AutoSize = true;
      CopyrightLabel.Location = new System.Drawing.Point(72, 44);
      CopyrightLabel.Name = "CopyrightLabel";
      CopyrightLabel.Size = new System.Drawing.Size(129, 13);
      CopyrightLabel.TabIndex = 4;
      CopyrightLabel.Text = "Copyright (C) YYYY-YYYY";

      textPanel.Controls.Add(VersionLabel);
      textPanel.Controls.Add(CopyrightLabel);
      textPanel.Controls.Add(AlriRixIconLabel);
      textPanel.Location = new System.Drawing.Point(3, 12);
      textPanel.Name = "textPanel";
      textPanel.Size = new System.Drawing.Size(362, 71);
      textPanel.TabIndex = 5;

      AlriRixIconLabel.AccessibleName = "AlriRix Logo";
      AlriRixIconLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
      AlriRixIconLabel.Image = global::AlriRix.Properties.Resources.about_box_png32_by_321;
      AlriRixIconLabel.Location = new System.Drawing.Point(-3, 4);
      AlriRixIconLabel.Name = "AlriRixIconLabel";
      AlriRixIconLabel.Size = new System.Drawing.Size(75, 74);
      AlriRixIconLabel.TabIndex = 1;

      AcceptButton = OKButton;
      AccessibleName = "About AlriRix Plugin";
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      CancelButton = OKButton;
      ClientSize = new System.Drawing.Size(383, 118);
      Controls.Add(textPanel);
      Controls.Add(OKButton);
      Cursor = System.Windows.Forms.Cursors.Default;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "AboutMenu";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "About AlriRix Plugin";
      Load += AboutMenu_Load;
      textPanel.ResumeLayout(false);
      textPanel.PerformLayout();
      ResumeLayout(false);
    }

    #endregion
  }
}
