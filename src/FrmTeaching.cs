/*
 * Teaching dialog that edits a private copy of the position table, taken from the parent frmMain.
 * The grid lists each position in pulses or in mm, following the global display-unit setting.
 * Holding a JOG button moves the axis and a 200 ms timer refreshes the current-position label. The
 * teach button stores the current pulse count in the selected row. frmMain and Position must be
 * set before the form loads, because Load converts and queries positions through the parent.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace XA_PTC1
{
  public partial class FrmTeaching : Form
  {
    private frmMain m_pParent;
    /// <summary>
    /// Indexed from 0, so grid row r uses m_PosData[r - 1]; row 3 maps to m_PosData[2].
    /// </summary>
    private Common.PositionData[] m_PosData = new Common.PositionData[Common.D_POS_MAX];
    /// <summary>
    /// Indexed by grid row, with one extra slot so rows 1 to D_POS_MAX map directly; row 3 sets
    /// index 3, and index 0 stays false.
    /// </summary>
    private bool[] m_bEditPos = new bool[Common.D_POS_MAX + 1];

    public frmMain frmMain
    {
      get { return m_pParent; }
      set { m_pParent = value; }
    }

    public Common.PositionData[] Position
    {
      get { return m_PosData; }
      set
      {
        // キャンセル時に元のデータを変えないよう、複製を編集する
        for (int i = 0; i < Common.D_POS_MAX; i++)
        {
          // The value array needs at least D_POS_MAX elements; a shorter array throws on the first
          // missing index.
          m_PosData[i] = new Common.PositionData(value[i]);
        }
      }
    }

    // ティーチングした位置No (1～255)
    public bool[] EditPos
    {
      get { return m_bEditPos; }
    }

    public FrmTeaching()
    {
      InitializeComponent();
    }

    private void FrmTeaching_Load(object sender, EventArgs e)
    {
      // 言語別表示切替
      Common.InitFormDisp(this);

      // 表示単位
      String strUnit = Common.GetResourceStr(229);
      if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
      {
        strUnit = Common.GetResourceStr(230);
      }
      lblGenzaitiHyoji.Text = Common.GetResourceStr(2212) + " " + strUnit;

      InitGridColumn(strUnit);
      UpdateCurrentPos();
    }

    // 一覧の初期化処理
    private void InitGridColumn(String p_strUnit)
    {
      flgdTeaching.Rows[0].Height = 36;
      flgdTeaching.Cols[(int)Common.TeachingColumn.No].Caption = Common.GetResourceStr(248);
      flgdTeaching.Cols[(int)Common.TeachingColumn.Position].Caption = Common.GetResourceStr(228) + "\r\n" + p_strUnit;

      // The grid is built with 256 rows; row 0 is the header and rows 1 to D_POS_MAX get their
      // number and position text.
      for (int i = 1; i <= Common.D_POS_MAX; i++)
      {
        flgdTeaching.Rows[i].Caption = i.ToString();
        SetPositionText(i);
      }
    }

    // 位置を現在の単位で表示する
    private void SetPositionText(int p_nRow)
    {
      if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
      {
        // Converts pulses to mm through the parent using the device lead and PPR, shown with three
        // decimals, for example 1.5 as "1.500".
        double dPos = m_pParent.GetPulseToMm(m_PosData[p_nRow - 1].nPulse, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
        flgdTeaching.SetData(p_nRow, (int)Common.TeachingColumn.Position, dPos.ToString("f3"));
      }
      else
      {
        flgdTeaching.SetData(p_nRow, (int)Common.TeachingColumn.Position, m_PosData[p_nRow - 1].nPulse.ToString());
      }
    }

    // 現在位置を表示する
    private bool UpdateCurrentPos()
    {
      String strPos = "";

      // On failure the label reads "NG" and false is returned; the tick handler relies on that
      // false to stop polling.
      if (m_pParent.GetCurrentPos(Common.g_DeviceData.nWithPG == 1, Common.g_DeviceData.nOfsPulse, out strPos))
      {
        lblCurrentPos.Text = strPos;
        return true;
      }
      lblCurrentPos.Text = "NG";
      return false;
    }

    // JOG開始
    private void StartJog(Common.JogDir p_Dir)
    {
      bool bResult = false;

      // 移動状態確認
      if (m_pParent.CheckMoveComplete(out bResult))
      {
        // 運転準備完
        if (bResult)
        {
          bool bHome = false;
          // 原点確認
          if (m_pParent.OrgComplete(out bHome))
          {
            // 原点OFFなら原点復帰動作
            if (!bHome)
            {
              m_pParent.MoveToHome();
            }
            // The integer division turns the percent value into a speed step: the default 50 gives
            // 5 and the minimum 10 gives 1. Polling starts only if the jog actually started; any
            // earlier failed check leaves the axis idle with no message.
            if (m_pParent.JogStart(p_Dir, (int)numJogVel.Value / 10))
            {
              tmrCurrentPos.Enabled = true;
            }
          }
        }
      }
    }

    private void cmdJOG_Fwd_MouseDown(object sender, MouseEventArgs e)
    {
      StartJog(Common.JogDir.Fwd);
    }

    private void cmdJOG_Bck_MouseDown(object sender, MouseEventArgs e)
    {
      StartJog(Common.JogDir.Back);
    }

    // JOG停止
    private void cmdJOG_MouseUp(object sender, MouseEventArgs e)
    {
      Stopwatch swTimer = new Stopwatch();
      bool bResult = false;

      // The same handler serves both JOG buttons. Polling stops before the stop command, so it
      // doesn't run alongside the wait below.
      tmrCurrentPos.Enabled = false;
      m_pParent.JogStop();

      // Blocks the UI thread, checking every 10 ms for up to about one second. It leaves early
      // when the check call fails or motion is done, and sends a second stop on timeout.
      swTimer.Reset();
      swTimer.Start();
      do
      {
        // 1秒経過
        if (swTimer.Elapsed.TotalMilliseconds > 1000)
        {
          m_pParent.JogStop();
          break;
        }
        // MotionDone確認
        if (!m_pParent.CheckMoveComplete(out bResult) || bResult)
        {
          break;
        }
        Thread.Sleep(10);
      } while (true);

      UpdateCurrentPos();
    }

    private void tmrCurrentPos_Tick(object sender, EventArgs e)
    {
      // 取得できなければ更新をやめる
      if (!UpdateCurrentPos())
      {
        tmrCurrentPos.Enabled = false;
      }
    }

    // 現在位置を選択中の位置Noへ取り込む
    private void cmdTeach_Click(object sender, EventArgs e)
    {
      long nPulse = 0;
      int nRow = flgdTeaching.Row;

      // Row is below 1 when the header or no row is selected, so nothing is taught.
      if (nRow < 1)
      {
        return;
      }

      if (m_pParent.GetCurrentPos(Common.g_DeviceData.nWithPG == 1, Common.g_DeviceData.nOfsPulse, out nPulse))
      {
        // Both the pulse count and its mm equivalent are stored. The row is flagged in EditPos,
        // then its display is refreshed in the current unit.
        m_PosData[nRow - 1].nPulse = nPulse;
        m_PosData[nRow - 1].dPosition = m_pParent.GetPulseToMm(nPulse, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
        m_bEditPos[nRow] = true;
        SetPositionText(nRow);
      }
    }
  }
}
