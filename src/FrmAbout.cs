/*
 * About dialog that, on load, localizes its captions and shows the application's product name and
 * version.
 */
using System;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmAbout : Form
  {
    public FrmAbout()
    {
      InitializeComponent();
    }

    private void FrmAbout_Load(object sender, EventArgs e)
    {
      // 言語別表示切替
      Common.InitFormDisp(this);

      // 製品名とバージョン
      lblProductName.Text = Application.ProductName;
      // Appends rather than replaces, so the localized caption stays first.
      lblVersion.Text = lblVersion.Text + " " + Application.ProductVersion;
    }
  }
}
