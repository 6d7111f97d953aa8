/*
 * Dialog offering two ways to check the table's position data, against the controller or against a
 * file; each button forwards to a handler on the parent form.
 */
using System;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmCollation : Form
  {
    /// <summary>
    /// Parent form; must be assigned via frmMain before either collate button is clicked.
    /// </summary>
    private frmMain m_pParent;

    public frmMain frmMain
    {
      get { return m_pParent; }
      set { m_pParent = value; }
    }

    public FrmCollation()
    {
      InitializeComponent();
    }

    private void FrmCollation_Load(object sender, EventArgs e)
    {
      // 言語別表示切替
      Common.InitFormDisp(this);
    }

    private void cmdCollateCt_Click(object sender, EventArgs e)
    {
      // コントローラと照合
      m_pParent.mnuPosiShogoCt_Click(sender, e);
    }

    private void cmdCollateFile_Click(object sender, EventArgs e)
    {
      // ファイルと照合
      m_pParent.mnuPosiShogoFile_Click(sender, e);
    }

    private void cmdClose_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
