/*
 * Holds the program's shared static state and the helpers around it: enums whose values serve as
 * grid columns and list indexes, serial, file and default-value constants, plain data classes,
 * global position and device arrays, and UI localization. ReadIni loads the device and display
 * settings from the INI file next to the executable and sets LangResBase. GetResourceStr adds
 * LangResBase to every resource number, and the Init*Disp and DispMessage helpers all go through
 * it. ReadIni should therefore run before forms are localized, or the Japanese base of 0 stays in
 * effect. WriteIni needs g_arrNewDeviceList or g_arrOldDeviceList filled, because it resolves the
 * saved size, speed and stroke through them.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;

namespace XA_PTC1
{
    public class Common
    {
        /// <summary>
        /// Read only by ReadIni: unless this stays Japanese, LangResBase is forced to the English
        /// offset whatever the Language key says.
        /// </summary>
        public static int g_OsType = (int)OS_Type.Japanese;

        // メインフォーム
        public static string D_HELP_FILE = "xaPTC1hlp.chm";

        /// <summary>
        /// Offset added to every resource number by GetResourceStr. It is 0 or D_LANGUAGE_OFFSET,
        /// so resource 25 is looked up as RES0000025 or RES0010025.
        /// </summary>
        public static int LangResBase = 0;

        #region "列挙型 "

        //Mode区分
        public enum ExecMode
        {
            Direct = 0,
            Simulation = 1,
            Position = 2
        }

        //Speed
        public enum Speed
        {
            L = 0,
            H = 1,
            D = 2,
            R = 3
        }

        //Stroke
        public enum Stroke
        {
            /// <summary>
            /// Ordinals run from the longest stroke down, each step 50 mm shorter, so index 0 is
            /// 400 mm and index 7 is 50 mm.
            /// </summary>
            E_400 = 0,   //'400mm
            E_350 = 1,   //'350mm
            E_300 = 2,   //'300mm
            E_250 = 3,	 //'250mm
            E_200 = 4,   //'200mm
            E_150 = 5,   //'150mm
            E_100 = 6,   //'100mm
            E_50 = 7	 //'50mm
        }

        //Device Size
        public enum DeviceSizeNo
        {
            E_20 = 0,
            E_28 = 1,
            E_35 = 2,
            E_E35 = 3,
            E_42 = 4,
            E_50 = 5
        }

        //シリアルポートオープン状態
        public enum SerialPortStatef
        {
            Closed = 0,
            Opening = 1,
            Opened = 2
        }

        //TeachingData Column
        public enum TeachingColumn
        {
            No = 0,
            Position = 1
        }

        //Position Column
        public enum PositionColumn
        {
            /// <summary>
            /// Column indexes of the position grid. Its nine values match the length of
            /// PosErrorData.ErrCol, so one error flag exists per column.
            /// </summary>
            No = 0,
            Vel = 1,
            Acc = 2,
            Way = 3,
            Position = 4,
            Out = 5,
            PushForce = 6,
            PushPos = 7,
            Comment = 8,
        }

        // アクチュエータ状態
        public enum CtrlMode
        {
            OutOK = 0,
            OutNG = 1
        }

        //表示モード
        public enum DispMode
        {
            Edit = 0,
            MoveTest = 1
        }

        //テスト運転モード
        public enum MoveTestMode
        {
            Select = 0,
            Continue = 1
        }

        //テスト運転ステップ
        public enum MoveTestStep
        {
            Move = 0,
            Wait = 1,
            Timer = 2
        }

        public enum JogDir
        {
            Fwd = 0,
            Back = 1
        }

        //アクチュエータ　タイプ
        public enum ActuatorTypeList
        {
            Old_Horizontal = 0,
            Old_Vertical = 1,
            New = 2
        }

        public enum OS_Type
        {
            Japanese = 0,
            English = 1
        }

        //通信エラー種別 (CommProc.ErrNo)
        public enum ErrorType
        {
            DriverErrResponse = -3,
            UnknownResponse = -4
        }

        //表示単位
        public enum DispMmUnit
        {
            MM = 1
        }

        //表示言語
        public enum LocalLanguage
        {
            Japanese = 0
        }

        #endregion

        #region "定数 "

        //通信
        public static int D_COMM_TIME_OUT = 3400;
        /// <summary>
        /// Together with the timeout above, these give the serial line settings 9600 baud, 8 data
        /// bits, no parity, one stop bit.
        /// </summary>
        public static int D_COMM_SPEED = 9600;
        public static Parity D_COMM_PARITY = Parity.None;
        public static int D_COMM_DATA_BITS = 8;
        public static StopBits D_COMM_STOP_BITS = StopBits.One;
        public static int D_COMM_BUFF_SIZE = 32768;

        //動作位置ポジション
        public static int D_POS_MAX = 255;

        //動作位置ファイル
        public static string D_NEW_DEVICE_LIST_FILE = "nxadevice.lst";
        public static string D_OLD_DEVICE_LIST_FILE = "xadevice.lst";

        public static string D_DEFAULT_NEW_PARAM_FILE = "ptc1nxastpr.lst";
        public static string D_DEFAULT_OLD_PARAM_FILE = "ptc1xastpr.lst";
        public static string D_COMMON_PARAM_FILE = "ptc1cmstpr.lst";
        public static string D_INI_FILE = "XA-PTC1.ini";

        public static string D_ACT_NAME = "XA";
        public static string D_KIND_NAME = "XA-TC1";

        public static int D_INIT_VEL = 50;
        public static int D_INIT_ACC = 2;
        public static int D_INIT_ACC_42D = 2;
        public static int D_INIT_WAY = 0;
        public static int D_INIT_POS = 0;
        public static int D_INIT_OUT = 0;
        public static int D_INIT_PUSH_FORCE = 0;
        public static int D_INIT_PUSH_POS = 0;

        /// <summary>
        /// Added to a resource number to move from the Japanese resource range to the English one;
        /// see ReadIni and GetResourceStr.
        /// </summary>
        public static int D_LANGUAGE_OFFSET = 10000;

        //入力文字
        public static int D_CHAR_CODE_0 = 0x30;
        /// <summary>
        /// ASCII codes for the digits '3', '7' and '9' and for backspace, alongside '0' above, used
        /// as bounds and exceptions when filtering typed characters.
        /// </summary>
        public static int D_CHAR_CODE_3 = 0x33;
        public static int D_CHAR_CODE_7 = 0x37;
        public static int D_CHAR_CODE_9 = 0x39;
        public static int D_CHAR_CODE_BACK_SPACE = 0x08;

        //入力桁数
        public static int D_FIGURE_1 = 1;
        public static int D_FIGURE_3 = 3;
        public static int D_FIGURE_40 = 40;

        //印刷関係
        public static Size D_SZ_PRINT_SPACE = new Size(30, 30);
        public static int D_PRINT_LINE_HEIGHT = 22;

        #endregion

        #region "構造体 "

        /// <summary>
        /// Current device and display configuration, shared through g_DeviceData. ReadIni stores
        /// raw INI values, with Size and Speed as text and Stroke as the stored number. WriteIni
        /// instead treats nDevSize, nDevSpeed and nDevStroke as indexes into the device lists.
        /// </summary>
        public class DeviceData
        {
            // 運転条件
            public bool bInitFlg;
            public int nActuatorKind;
            public int nDevLead;
            public int nDevPPR;
            public long nDevMaxPulse;
            public int nDevMaxStroke;
            public int nDevSize;
            public int nDevSpeed;
            public int nDevStroke;
            public int nDispMmUnit;
            public int nLanguage;
            public int nPort;
            public int nPortOccupy;
            public int nWideSlider;
            public int nWithPG;
            public string strDeviceName = "";
            /// <summary>
            /// Receives the Size text from GetPrivateProfileString, which is told the buffer holds
            /// 256 characters; strDevSpeed is filled the same way.
            /// </summary>
            public StringBuilder strDevSize = new StringBuilder();
            public StringBuilder strDevSpeed = new StringBuilder();
            public long nOfsPulse;
            public string strVersion = "";
            public string strCtNo = "";

            /// <summary>
            /// Missing keys or a missing file fall back to the defaults passed here: ActuatorKind
            /// becomes New (2), other numbers become 0, and the strings become empty.
            /// </summary>
            public void ReadIni()
            {
                string SETUP_FILE = Application.StartupPath + "\\" + D_INI_FILE;
                nActuatorKind = (int)Win32Api.GetPrivateProfileInt("Device", "ActuatorKind", (int)ActuatorTypeList.New, SETUP_FILE);
                nDevLead = (int)Win32Api.GetPrivateProfileInt("Device", "Lead", 0, SETUP_FILE);
                nDevPPR = (int)Win32Api.GetPrivateProfileInt("Device", "PPR", 0, SETUP_FILE);
                Win32Api.GetPrivateProfileString("Device", "Size", "", strDevSize, 256, SETUP_FILE);
                Win32Api.GetPrivateProfileString("Device", "Speed", "", strDevSpeed, 256, SETUP_FILE);
                nDevStroke = (int)Win32Api.GetPrivateProfileInt("Device", "Stroke", 0, SETUP_FILE);
                nLanguage = (int)Win32Api.GetPrivateProfileInt("Display", "Language", 0, SETUP_FILE);
                nDispMmUnit = (int)Win32Api.GetPrivateProfileInt("Display", "DispMmUnit", 0, SETUP_FILE);
                nPort = (int)Win32Api.GetPrivateProfileInt("Com", "PortNo", 0, SETUP_FILE);
                nPortOccupy = (int)Win32Api.GetPrivateProfileInt("Com", "PortOccupy", 0, SETUP_FILE);
                nWideSlider = (int)Win32Api.GetPrivateProfileInt("Other", "WideSlider", 0, SETUP_FILE);
                nWithPG = (int)Win32Api.GetPrivateProfileInt("Other", "WithPG", 0, SETUP_FILE);

                // Only a Japanese OS with Language 0 gives base 0. A Japanese OS with Language 1,
                // or any non-Japanese OS even with Language 0, gives 10000.
                if (g_OsType == (int)OS_Type.Japanese)
                {
                    if (nLanguage == (int)LocalLanguage.Japanese)
                    {
                        LangResBase = 0;
                    }
                    else
                    {
                        LangResBase = D_LANGUAGE_OFFSET;
                    }
                }
                else
                {
                    LangResBase = D_LANGUAGE_OFFSET;
                }
            }

            /// <summary>
            /// Does nothing until bInitFlg is set. All three list lookups run before any key is
            /// written, so an index out of range throws ArgumentOutOfRangeException and leaves the
            /// file untouched.
            /// </summary>
            public void WriteIni()
            {
                if (bInitFlg)
                {
                    string SETUP_FILE = Application.StartupPath + "\\" + D_INI_FILE;

                    // Only ActuatorKind New uses the new list; Old_Horizontal and Old_Vertical
                    // both use the old one.
                    ArrayList arrDeviceList = g_arrNewDeviceList;
                    if (nActuatorKind != (int)ActuatorTypeList.New)
                    {
                        arrDeviceList = g_arrOldDeviceList;
                    }
                    // Walks the size → speed → detail hierarchy. For example, nDevSize 2,
                    // nDevSpeed 1 and nDevStroke 0 select the first detail of the second speed of
                    // the third size.
                    DeviceSize SelectDevSize = (DeviceSize)arrDeviceList[nDevSize];
                    DeviceSpeed SelectDevSpeed = (DeviceSpeed)SelectDevSize.arrSpeedList[nDevSpeed];
                    DeviceDetail SelectDevDetail = (DeviceDetail)SelectDevSpeed.arrDetailList[nDevStroke];

                    Win32Api.WritePrivateProfileString("Device", "ActuatorKind", nActuatorKind.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Device", "Lead", nDevLead.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Device", "PPR", nDevPPR.ToString(), SETUP_FILE);
                    // Size text is trimmed before saving; Speed text is written as stored.
                    Win32Api.WritePrivateProfileString("Device", "Size", SelectDevSize.strSize.Trim(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Device", "Speed", SelectDevSpeed.strSpeed, SETUP_FILE);
                    // Saves the selected detail's stroke value, not the index held in nDevStroke;
                    // ReadIni reads this value back into nDevStroke.
                    Win32Api.WritePrivateProfileString("Device", "Stroke", SelectDevDetail.nStroke.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Display", "Language", nLanguage.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Display", "DispMmUnit", nDispMmUnit.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Com", "PortNo", nPort.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Com", "PortOccupy", nPortOccupy.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Other", "WideSlider", nWideSlider.ToString(), SETUP_FILE);
                    Win32Api.WritePrivateProfileString("Other", "WithPG", nWithPG.ToString(), SETUP_FILE);
                }
            }
        }

        //動作位置構造体
        public class PositionData
        {
            /// <summary>
            /// One row of the position table; the fields line up with the PositionColumn grid
            /// columns, plus pulse and transfer text.
            /// </summary>
            public string strTransData = "";
            public int nVel;
            public int nAcc;
            public int nWay;
            public double dPosition;
            public long nPulse;
            public int nOut;
            public int nPushForce;
            public int nPushPos;
            public string strComment = "";

            public PositionData()
            {
            }

            /// <summary>
            /// Field-by-field copy. Every field is a value type or an immutable string, so editing
            /// the copy never changes the source.
            /// </summary>
            public PositionData(PositionData p_Previous)
            {
                strTransData = p_Previous.strTransData;
                strTransData = p_Previous.strTransData;
                nVel = p_Previous.nVel;
                nAcc = p_Previous.nAcc;
                nWay = p_Previous.nWay;
                dPosition = p_Previous.dPosition;
                nPulse = p_Previous.nPulse;
                nOut = p_Previous.nOut;
                nPushForce = p_Previous.nPushForce;
                nPushPos = p_Previous.nPushPos;
                strComment = p_Previous.strComment;
            }

            /// <summary>
            /// Resets the row to the D_INIT_* defaults. nPulse is only recomputed when the device
            /// is initialized; otherwise it keeps its previous value.
            /// </summary>
            public void Init(DeviceData p_DeviceData)
            {
                strTransData = "";
                nVel = D_INIT_VEL;

                // nDevSize and nDevSpeed are compared as enum ordinals, so this means size index 4
                // (42) at speed index 2 (D); that pair takes D_INIT_ACC_42D.
                if ((p_DeviceData.nDevSize == (int)DeviceSizeNo.E_42) &&
                    (p_DeviceData.nDevSpeed == (int)Speed.D))
                {
                    nAcc = D_INIT_ACC_42D;
                }
                else
                {
                    nAcc = D_INIT_ACC;
                }
                nWay = D_INIT_WAY;
                dPosition = D_INIT_POS;

                if (p_DeviceData.bInitFlg)
                {
                    // Pulses = round(position / lead × PPR), computed in double. For example,
                    // position 25, lead 10 and PPR 800 give 2.5 × 800 = 2000. Math.Round rounds .5
                    // to even.
                    nPulse = (long)System.Math.Round((dPosition / p_DeviceData.nDevLead) * p_DeviceData.nDevPPR);
                }
                nOut = D_INIT_OUT;
                nPushForce = D_INIT_PUSH_FORCE;
                nPushPos = D_INIT_PUSH_POS;
                strComment = "";
            }
        }

        //動作位置エラー構造体
        public class PosErrorData
        {
            /// <summary>
            /// Starts at -1, outside the valid 0-based row range; ErrCol holds one flag per
            /// PositionColumn value.
            /// </summary>
            public int nIdx = -1;
            public bool[] ErrCol = new bool[9];
        }

        //エラー構造体
        public class ErrorData
        {
            public string strNo = "";
            public string strContents = "";
        }

        //デバイスサイズ構造体
        public class DeviceSize
        {
            /// <summary>
            /// Top level of the device catalogue: each size holds DeviceSpeed entries, and each
            /// speed holds DeviceDetail entries per stroke, indexed as WriteIni does.
            /// </summary>
            public string strSize = "";
            public ArrayList arrSpeedList = new ArrayList();
        }

        public class DeviceSpeed
        {
            public string strSpeed = "";
            public ArrayList arrDetailList = new ArrayList();
        }

        /// <summary>
        /// Per-stroke data in the catalogue, holding the max pulse, lead and PPR figures for one
        /// size, speed and stroke combination.
        /// </summary>
        public class DeviceDetail
        {
            public int nStroke;
            public long nMaxPulse;
            public int nLead;
            public int nPPR;
            public bool bPgType;
            public int nVtype;
            public int nElectric;
            public int nWideSlider;
        }

        public class MoveTestInfo
        {
            public bool bThreadRepeatFlg;
            public bool bThreadTimerFlg;
            public int nThreadTime;
            public bool bThreadStep;
        }

        public class TmpTagPage
        {
            public int nIndex;
            public TabPage Page;
        }

        public class ActuatorType
        {
            public bool bVertical;
            public bool bNewXa = true;
        }

        public class Parameter
        {
            public long nHomeOffset;
            public long nHomePush;
            public long nHomeVel;
            public long nHomeOfsVel;
            public long nHomePushVel;
            public long nAxisStroke;
            public long nAxisLead;
            public long nAxisPulse;
            public long nAxisAutoDrv;
            public long nAxisJogHighVel;
            public int nAxisMaOrXa;
            public string strAxisActuator = "";
            public int nActuatorSize;
            public int nActuatorSpeed;
            public int nActuatorStroke;
            public long nPgFunc;
            public long nPgAlarm;
            public long nHomeOut;
            public long nZoneOutEnable;
            public long nZone1;
            public long nZone2;
            public long nInpLimit;
            public long nPushHoldTime;
            public long nOverRideUmu;
            public long nOverRideSu;
            public long nPgCheckTimer;
            public long nHomeAutoHome;
            public long nLsSerchTimer;
            public long nEMGLogic;
            public long nAlarmAutoClear;
            public long nSoftLimit;
            public long nHinsyu;
            public long nWideSlider;
            public long[] nReserved = new long[6];
        }

        /// <summary>
        /// Carries one print job: the rows to print, the device and parameter snapshot, and the
        /// page and position counters advanced while pages are drawn.
        /// </summary>
        public class PrintInfo
        {
            public PositionData[] PosData;
            public DeviceData DeviceData;
            public Parameter Parameter;
            public string strFile = "";
            public int nCurrentPage;
            public int nCurrentPosNo;
            public int nStartPos;
            public int nEndPos;
        }

        #endregion

        /// <summary>
        /// Holds D_POS_MAX (255) slots, indexes 0–254, each null until assigned. This must stay
        /// below D_POS_MAX: static initializers run in text order, and D_POS_MAX is not const, so
        /// moving these above it would size them 0.
        /// </summary>
        public static PositionData[] g_PosData = new PositionData[D_POS_MAX];
        public static PositionData[] g_TmpPosData = new PositionData[D_POS_MAX];

        /// <summary>
        /// Single shared configuration instance; ReadIni and WriteIni act on whichever DeviceData
        /// they are called on.
        /// </summary>
        public static DeviceData g_DeviceData = new DeviceData();

        /// <summary>
        /// Device catalogues of DeviceSize entries, empty at start; WriteIni picks one by
        /// ActuatorKind and indexes into it.
        /// </summary>
        public static ArrayList g_arrNewDeviceList = new ArrayList();
        public static ArrayList g_arrOldDeviceList = new ArrayList();
        public static ArrayList g_arrErrorList = new ArrayList();

        public static CommProc g_Comm = new CommProc();

        /// <summary>
        /// Execution mode starts as Position until changed elsewhere.
        /// </summary>
        public static ExecMode g_Mode = ExecMode.Position;

        public static Parameter g_Paramater = new Parameter();

        public static ArrayList g_arrActuatorType = new ArrayList();

        //リソースから文字列を取得
        public static string GetResourceStr(int p_nResNo)
        {
            int nIndex = -1;
            string strWk = "";

            // Key is "RES" plus the offset number padded to seven digits. For example, base 10000
            // and number 25 give "RES0010025".
            string strkey = string.Format("RES{0:0000000}", LangResBase + p_nResNo);
            // ResourceManager.GetString returns null for an unknown key, and that null goes back
            // to the caller unchanged.
            strWk = Properties.Resources.ResourceManager.GetString(strkey);

            if (strWk != null)
            {
                // In this mode the first "mm" becomes "deg", unless "omm" appears anywhere in the
                // text. "Stroke(mm)" becomes "Stroke(deg)", while any text containing "omm" is
                // left whole. Only the first occurrence is replaced.
                if (frmMain.TypeRR_TC1 == true)
                {
                    int Ind = strWk.IndexOf("omm");
                    if (Ind == -1)
                    {
                        nIndex = strWk.IndexOf("mm");
                        if (nIndex >= 0)
                        {
                            strWk = strWk.Substring(0, nIndex) + "deg" + strWk.Substring(nIndex + 2);
                        }
                    }
                }
            }
            return strWk;  //GetResourceStr
        }

        //フォーム初期化
        public static void InitFormDisp(Form p_Form)
        {
            // The form title is replaced only when the form has a Tag; then every child control is
            // handled recursively.
            p_Form.Text = GetTextFromTag(p_Form.Tag, p_Form.Text);

            if (p_Form.Controls.Count > 0)
            {
                InitControlDisp(p_Form.Controls);
            }
        }

        //コントロール初期化
        public static void InitControlDisp(Control.ControlCollection p_Controls)
        {
            // Children are handled first, then the control itself, so nested containers are fully
            // localized.
            foreach (Control wkCtl in p_Controls)
            {
                if (wkCtl.Controls.Count > 0)
                {
                    InitControlDisp(wkCtl.Controls);
                }

                // Only the tab pages' texts are set here; the TabControl's own Text is not.
                if (wkCtl is TabControl)
                {
                    TabControl wkTab = (TabControl)wkCtl;
                    for (int i = 0; i < wkTab.TabPages.Count; i++)
                    {
                        wkTab.TabPages[i].Text = GetTextFromTag(wkTab.TabPages[i].Tag, wkTab.TabPages[i].Text);
                    }
                }
                else if (wkCtl is MenuStrip)
                {
                    MenuStrip wkMenu = (MenuStrip)wkCtl;
                    foreach (ToolStripMenuItem wkMenuItem in wkMenu.Items)
                    {
                        wkMenuItem.Text = GetTextFromTag(wkMenuItem.Tag, wkMenuItem.Text);
                        InitControlMenu(wkMenuItem.DropDownItems);
                    }
                }
                else if (wkCtl is ToolStrip)
                {
                    ToolStrip wkTool = (ToolStrip)wkCtl;
                    for (int i = 0; i < wkTool.Items.Count; i++)
                    {
                        // Only button tooltips are localized; button Text and other item types are
                        // left as they are.
                        if (wkTool.Items[i] is ToolStripButton)
                        {
                            wkTool.Items[i].ToolTipText = GetTextFromTag(wkTool.Items[i].Tag, wkTool.Items[i].ToolTipText);
                        }
                    }
                }
                else if (wkCtl is ListView)
                {
                    // Only column headers get localized text; the ListView's own Text is not set.
                    ListView wkList = (ListView)wkCtl;
                    foreach (ColumnHeader wkHeader in wkList.Columns)
                    {
                        wkHeader.Text = GetTextFromTag(wkHeader.Tag, wkHeader.Text);
                    }
                }
                else
                {
                    wkCtl.Text = GetTextFromTag(wkCtl.Tag, wkCtl.Text);
                }
            }
        }

        //メニュー初期化
        public static void InitControlMenu(ToolStripItemCollection p_Collection)
        {
            // Depth-first: submenus are localized before their parent item. Separators and other
            // non-menu items are skipped.
            for (int i = 0; i < p_Collection.Count; i++)
            {
                if (p_Collection[i] is ToolStripMenuItem)
                {
                    ToolStripMenuItem wkMenu = (ToolStripMenuItem)p_Collection[i];
                    if (wkMenu.DropDownItems.Count > 0)
                    {
                        InitControlMenu(wkMenu.DropDownItems);
                    }
                    if (wkMenu != null)
                    {
                        wkMenu.Text = GetTextFromTag(wkMenu.Tag, wkMenu.Text);
                    }
                }
            }
        }

        //TagからResource番号を取得し対応するresourceを取得
        public static string GetTextFromTag(object p_Tag, string strDefault)
        {
            // A null Tag keeps strDefault. Any non-null Tag replaces it, even a non-numeric one:
            // TryParse then leaves 0, so resource LangResBase + 0 is used. If that key is missing,
            // the result is null.
            int nResNo = 0;
            string strRet = strDefault;

            if (p_Tag != null)
            {
                int.TryParse(p_Tag.ToString(), out nResNo);

                strRet = GetResourceStr(nResNo);
            }
            return strRet;
        }

        // メッセージ処理
        public static DialogResult DispMessage(int p_nMsgNo)
        {
            // Shows an OK box titled with the product name and returns DialogResult.None whatever
            // the user clicks; use the overload below when the answer matters.
            DialogResult ret = DialogResult.None;

            string strMsg = "";

            strMsg = GetResourceStr(p_nMsgNo);
            MessageBox.Show(strMsg, Application.ProductName);

            return ret;
        }

        // メッセージ処理（ボタン指定あり）
        public static DialogResult DispMessage(int p_nMsgNo, MessageBoxButtons p_Button)
        {
            // Returns the button the user actually pressed, taken from MessageBox.Show.
            DialogResult ret = DialogResult.None;

            string strMsg = "";

            strMsg = GetResourceStr(p_nMsgNo);

            ret = MessageBox.Show(strMsg, Application.ProductName, p_Button);
            return ret;
        }
    }
}
