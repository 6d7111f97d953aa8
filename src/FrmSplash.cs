/*
 * Splash window that shows the product name and a localized version line on load, then closes
 * itself when its 1500 ms timer first fires.
 */
using System;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmSplash : Form
  {
    public FrmSplash()
    {
      InitializeComponent();
    }

    private void FrmSplash_Load(object sender, EventArgs e)
    {
      // 製品名とバージョンを表示
      lblProduct.Text = Application.ProductName;
      lblVersion.Text = Common.GetResourceStr(6531) + " " + Application.ProductVersion;
    }

    private void tmrClose_Tick(object sender, EventArgs e)
    {
      // 一定時間表示したら閉じる
      tmrClose.Enabled = false;
      Close();
    }
  }
}
