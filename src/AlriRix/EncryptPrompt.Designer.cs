namespace AlriRix {
  partial class EncryptPrompt {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label WarningIconLabel;
    private System.Windows.Forms.Label MessageLabel;
    private System.Windows.Forms.Label DefaultMethodLabel;
    private System.Windows.Forms.Button YesButton;
    private System.Windows.Forms.Button NoButton;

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
      WarningIconLabel = new System.Windows.Forms.Label();
      MessageLabel = new System.Windows.Forms.Label();
      DefaultMethodLabel = new System.Windows.Forms.Label();
      YesButton = new System.Windows.Forms.Button();
      NoButton = new System.Windows.Forms.Button();

      SuspendLayout();

      WarningIconLabel.AccessibleName = "Warning";
      WarningIconLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
      WarningIconLabel.Image = global::AlriRix.Properties.Resources.messagebox_warning;
      WarningIconLabel.Location = new System.Drawing.Point(12, 12);
      WarningIconLabel.Name = "WarningIconLabel";
      WarningIconLabel.Size = new System.Drawing.Size(48, 48);
      WarningIconLabel.TabIndex = 0;

      MessageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
      MessageLabel.Location = new System.Drawing.Point(72, 12);
      MessageLabel.Name = "MessageLabel";
      MessageLabel.Size = new System.Drawing.Size(300, 40);
      MessageLabel.TabIndex = 1;
      MessageLabel.Text = "This email is going outside the organization and is not secure. Encrypt it with the default encryption method?";

      DefaultMethodLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
      DefaultMethodLabel.AutoSize = true;
      DefaultMethodLabel.Location = new System.Drawing.Point(72, 56);
      DefaultMethodLabel.Name = "DefaultMethodLabel";
      DefaultMethodLabel.Size = new System.Drawing.Size(160, 13);
      DefaultMethodLabel.TabIndex = 2;
      DefaultMethodLabel.Text = "Default encryption method:";

      YesButton.AccessibleName = "Yes Button";
      YesButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      YesButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      YesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
      YesButton.Location = new System.Drawing.Point(216, 83);
      YesButton.Name = "YesButton";
      YesButton.Size = new System.Drawing.Size(75, 23);
      YesButton.TabIndex = 3;
      YesButton.Text = "Yes";
      YesButton.UseVisualStyleBackColor = true;

      NoButton.AccessibleName = "No Button";
      NoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      NoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      NoButton.DialogResult = System.Windows.Forms.DialogResult.No;
      NoButton.Location = new System.Drawing.Point(296, 83);
      NoButton.Name = "NoButton";
      NoButton.Size = new System.Drawing.Size(75, 23);
      NoButton.TabIndex = 4;
      NoButton.Text = "No";
      NoButton.UseVisualStyleBackColor = true;

      AcceptButton = YesButton;
      AccessibleName = "Encrypt Email";
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(383, 118);
      Controls.Add(WarningIconLabel);
      Controls.Add(MessageLabel);
      Controls.Add(DefaultMethodLabel);
      Controls.Add(YesButton);
      Controls.Add(NoButton);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "EncryptPrompt";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Encrypt Email?";
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
