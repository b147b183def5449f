using System;
using System.Reflection;
using System.Windows.Forms;

namespace AlriRix {
  public partial class AboutMenu : Form {
    private const string Copyright = "2025";

    public AboutMenu() {
      InitializeComponent();

      VersionLabel.Text = string.Format("AlriRix Outlook Email Plugin, Version {0}",
          Assembly.GetExecutingAssembly().GetName().Version);
      CopyrightLabel.Text = "Copyright (C) " + Copyright;
    }

    private void AboutMenu_Load(object sender, EventArgs e) {
      // Focus starts on OK, which the designer also made both accept and cancel button.
      ActiveControl = OKButton;
    }
  }
}
