using System.Windows.Forms;

namespace AlriRix {
  /// <summary>
  /// Asks before a mail that is not secure leaves the organisation. Yes and No close it with their own
  /// DialogResult; closing it any other way leaves Cancel.
  /// </summary>
  public partial class EncryptPrompt : Form {
    public EncryptPrompt() {
      InitializeComponent();
    }

    public void SetDefaultEncryptionMethodLabel(string method) {
      DefaultMethodLabel.Text = "Default encryption method: " + method;
    }
  }
}
