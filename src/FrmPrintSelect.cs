/*
 * Shows a modal dialog that asks whether the data to print comes from the grid or from a file. The
 * caller reads IsFromGrid, IsFromFile and FileName after it closes. OK and Cancel only set
 * DialogResult, which closes the modal form. Checking the file option enables browsing. Browsing
 * stores the full path, and FileName stays "" if the user never browses.
 */
using System;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmPrintSelect : Form
  {
    private string m_strFileName = "";

    public bool IsFromGrid
    {
      get { return optPrintPosi_List.Checked; }
    }

    public bool IsFromFile
    {
      get { return optPrintPosi_File.Checked; }
    }

    public string FileName
    {
      get { return m_strFileName; }
    }

    public FrmPrintSelect()
    {
      InitializeComponent();
    }

    private void FrmPrintSelect_Load(object sender, EventArgs e)
    {
      // 言語別表示切替
      Common.InitFormDisp(this);
    }

    private void cmdPrintSet_Click(object sender, EventArgs e)
    {
      // OK時は常時OKを返します
      DialogResult = DialogResult.OK;
    }

    private void cmdPrintCancel_Click(object sender, EventArgs e)
    {
      // キャンセル時はキャンセルを返します
      DialogResult = DialogResult.Cancel;
    }

    private void optPrintPosi_File_CheckedChanged(object sender, EventArgs e)
    {
      // Only this button's CheckedChanged is wired, but it also fires when it becomes unchecked
      // because the list option was picked, so both controls switch back off.
      lblPrintPosiName.Enabled = this.optPrintPosi_File.Checked;
      cmdSelectPosiFile.Enabled = this.optPrintPosi_File.Checked;
    }

    private void cmdSelectPosiFile_Click(object sender, EventArgs e)
    {
      // ファイルダイアログクラスのインスタンスを作成
      OpenFileDialog ofd = new OpenFileDialog();

      // ファイル選択ダイアログを表示する
      ofd.Title = Common.GetResourceStr(364);
      ofd.Filter = Common.GetResourceStr(351);

      ofd.InitialDirectory = "";
      ofd.DefaultExt = Common.GetResourceStr(51);

      //  OKボタンがクリックされたとき、選択されたファイル名を表示
      if (ofd.ShowDialog() == DialogResult.OK)
      {
        m_strFileName = ofd.FileName;
        // Shows only the text after the last backslash: "C:\d\a.xad" gives "a.xad". With no
        // backslash, -1 + 1 = 0 keeps the whole name.
        lblPrintPosiName.Text = ofd.FileName.Substring(ofd.FileName.LastIndexOf("\\") + 1);
      }
      ofd.Dispose();


    }
  }
}
