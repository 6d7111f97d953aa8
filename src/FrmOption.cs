/*
 * Options dialog: on load it presets the serial port list, position unit and display language from
 * Common.g_DeviceData, then localizes captions.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmOption : Form
  {
    public FrmOption()
    {
      InitializeComponent();
    }

    private void FrmOption_Load(object sender, EventArgs e)
    {
      // Stays -1 when the saved port isn't among the present ports.
      int nPort = -1;

      // 接続可能なポートを表示
      string[] PortNames = SerialPort.GetPortNames();
      Array.Sort(PortNames);	// ｿｰﾄ
      for (int i = 0; i < PortNames.Length; i++)
      {
        comboPortNo.Items.Add(PortNames[i]);
        // The saved port is a number, so nPort 3 matches "COM3".
        if (PortNames[i] == "COM" + Common.g_DeviceData.nPort.ToString())
        {
          nPort = i;
        }
      }

      // ポート番号の初期表示
      if (nPort < 0)
      {
        // Saved port absent: pick the first port, or none if there are none.
        if (comboPortNo.Items.Count > 0)
        {
          comboPortNo.SelectedIndex = 0;
        }
      }
      else
      {
        comboPortNo.SelectedIndex = nPort;
      }

      // 位置の表示単位
      if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
      {
        optDispPos_mm.Checked = true;
      }
      else
      {
        optDispPos_Pulse.Checked = true;
      }

      // 表示言語：日本語OSのみ選択可
      if (Common.g_DeviceData.nLanguage == (int)Common.LocalLanguage.Japanese)
      {
        optLang_Japanese.Checked = true;
      }
      else
      {
        optLang_English.Checked = true;
      }
      // Language can be changed only on a Japanese OS.
      grpLang.Enabled = (Common.g_OsType == (int)Common.OS_Type.Japanese);

      // 言語別表示切替
      Common.InitFormDisp(this);
    }
  }
}
