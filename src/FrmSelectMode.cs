/*
 * Asks whether to run online or offline, which serial port to use and, for offline, the run mode.
 * Load lists the sorted port names and preselects the one matching Common.g_DeviceData.nPort. OK
 * writes the chosen port number back to that field, but only when online. Enter on the radio
 * buttons or the combo acts like OK.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmSelectMode : Form
  {
    public bool OfflineFlg
    {
      get { return rdoOffline.Checked; }
    }

    public string PortNo
    {
      get { return comboPortNo.Text; }
    }

    public bool DirectModeFlg
    {
      get { return rdoDirect.Checked; }
    }

    public FrmSelectMode()
    {
      InitializeComponent();
    }

    private void FrmSelectMode_Load(object sender, EventArgs e)
    {
      int nPort = -1;

      // 接続可能なポートを表示
      string[] PortNames = SerialPort.GetPortNames();
      // Sorts as strings, so "COM10" comes before "COM2".
      Array.Sort(PortNames);	// ｿｰﾄ
      for (int i = 0; i < PortNames.Length; i++)
      {
        comboPortNo.Items.Add(PortNames[i]);
        // With nPort 3 this matches "COM3". If there is no match, nPort stays -1 and the first
        // entry is used.
        if (PortNames[i] == "COM" + Common.g_DeviceData.nPort.ToString())
        {
          nPort = i;
        }
      }

      // ポート番号の初期表示
      if (nPort < 0)
      {
        if (comboPortNo.Items.Count > 0)
        {
          comboPortNo.SelectedIndex = 0;
        }
      }
      else
      {
        comboPortNo.SelectedIndex = nPort;
      }

      // 言語別表示切替
      Common.InitFormDisp(this);
      // Sets the height to 45 pixels below the bottom edge of the OK button.
      this.Height = cmdSelectOk.Location.Y + cmdSelectOk.Size.Height + 45;
    }

    private void cmdSelectOk_Click(object sender, EventArgs e)
    {
      // ポート番号：未入力なら、ecs5100とは通信しない
      if (rdoOffline.Checked == false)
      {
        if (comboPortNo.Items.Count > 0)
        {
          string s = comboPortNo.Items[comboPortNo.SelectedIndex].ToString();
          // "COM12" becomes "12", so nPort is 12. If parsing fails, TryParse sets nPort to 0.
          s = s.Replace("COM", "");
          int.TryParse(s, out Common.g_DeviceData.nPort);
        }
        else
        {
          Common.g_DeviceData.nPort = 0;
        }
      }
      Close();
    }

    private void rdoOnline_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
      {
        cmdSelectOk_Click(sender, e);
      }
    }

    private void rdoOffline_CheckedChanged(object sender, EventArgs e)
    {
      // The run mode can only be chosen while offline is checked.
      grpMode.Enabled = rdoOffline.Checked;
    }
  }
}
