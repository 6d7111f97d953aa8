/*
 * Runs every Windows Forms call on one STA thread, which the first Ui.Run starts and
 * Application.Run keeps alive. A 100 ms timer on that thread answers modal dialogs with callbacks
 * that tests register, and it closes unanswered modal ones after 20 seconds. Reflection helpers
 * reach private fields and event handlers. MainWindow opens frmMain with its start timer off and
 * can prepare offline position data. Controller starts a stub controller through a bash script and
 * opens the serial port to it. Tests run one at a time because they share this thread and the
 * static state in Common.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XA_PTC1.Tests
{
    // UI スレッド: フォームはすべてこのスレッドで作り、操作する
    public static class Ui
    {
        /// <summary>
        /// Control owned by the UI thread; Invoke on it moves work onto that thread. It is null
        /// until Start has run.
        /// </summary>
        static Control s_Invoker;
        /// <summary>
        /// Callbacks are tried in the order they were registered; a form one of them handles goes
        /// into s_Answered and is never offered again.
        /// </summary>
        static readonly List<Func<Form, bool>> s_Answers = new List<Func<Form, bool>>();
        static readonly HashSet<Form> s_Answered = new HashSet<Form>();

        /// <summary>
        /// Guards the lazy start so that two first callers cannot start two UI threads.
        /// </summary>
        static readonly object s_Lock = new object();

        // UI スレッドを起動する (静的コンストラクタの中では起動しない: スレッドが型の初期化を待ってしまう)
        static void Start()
        {
            // プログラムは実行ファイルの場所 (テストでは testhost の場所) からデータファイルを読む
            string strFrom = AppDomain.CurrentDomain.BaseDirectory;
            // The .lst files and the ini file are copied over existing ones only when the base
            // directory and the startup path differ after trailing '/' are trimmed.
            if (Path.GetFullPath(strFrom).TrimEnd('/') != Path.GetFullPath(Application.StartupPath).TrimEnd('/'))
            {
                foreach (string strFile in Directory.GetFiles(strFrom, "*.lst"))
                {
                    File.Copy(strFile, Path.Combine(Application.StartupPath, Path.GetFileName(strFile)), true);
                }
                File.Copy(Path.Combine(strFrom, Common.D_INI_FILE), Path.Combine(Application.StartupPath, Common.D_INI_FILE), true);
            }
            // Start waits on this event until the invoker has a handle, because Invoke on a
            // control without a handle throws.
            ManualResetEvent evReady = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                s_Invoker = new Control();
                s_Invoker.CreateControl();
                // A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
                // still dispatches its ticks, so dialogs are answered while ShowDialog blocks.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                evReady.Set();
                Application.Run();
            });
            // Windows Forms needs an STA thread; as a background thread it does not keep the test
            // process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            evReady.WaitOne();
        }

        public static void Run(Action p_Action)
        {
            Run<object>(() => { p_Action(); return null; });
        }

        /// <summary>
        /// Invoke blocks until the delegate finishes on the UI thread. An exception is caught there
        /// and thrown again on the caller's thread inside a new Exception with the same message.
        /// TargetInvocationException from Ui.Call is unwrapped first, so the real error is
        /// reported.
        /// </summary>
        public static T Run<T>(Func<T> p_Func)
        {
            lock (s_Lock)
            {
                if (s_Invoker == null) { Start(); }
            }
            T ret = default(T);
            Exception error = null;
            s_Invoker.Invoke((MethodInvoker)delegate
            {
                try { ret = p_Func(); }
                catch (TargetInvocationException ex) { error = ex.InnerException; }
                catch (Exception ex) { error = ex; }
            });
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
            return ret;
        }

        // モーダルダイアログ (メッセージボックス・ファイルダイアログ以外) に答える: 処理したら true
        public static void Answer(Func<Form, bool> p_Answer)
        {
            // Tests register answers from their own thread while AnswerDialogs copies the list on
            // the UI thread, hence the lock.
            lock (s_Answers) { s_Answers.Add(p_Answer); }
        }

        public static void ClearAnswers()
        {
            // Only the answers and messages are cleared; forms already in s_Answered or
            // s_FirstSeen stay recorded.
            lock (s_Answers) { s_Answers.Clear(); }
            lock (Messages) { Messages.Clear(); }
        }

        // メッセージボックスの本文 (AnswerMessages で答えたもの)
        public static readonly List<string> Messages = new List<string>();

        // メッセージボックスに p_Result で答え、本文を Messages に残す
        public static void AnswerMessages(DialogResult p_Result)
        {
            Answer(frm =>
            {
                // Message boxes are recognised by type name. The body comes from the private
                // msgbox_text field, or the caption if no such field exists, and setting
                // DialogResult closes the modal box.
                if (frm.GetType().Name != "MessageBoxForm") { return false; }
                FieldInfo fi = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                lock (Messages) { Messages.Add(fi != null ? (string)fi.GetValue(frm) : frm.Text); }
                frm.DialogResult = p_Result;
                return true;
            });
        }

        static void AnswerDialogs()
        {
            // OpenForms is copied first because closing a dialog changes the collection while it
            // is being enumerated.
            List<Form> forms = new List<Form>();
            foreach (Form frm in Application.OpenForms) { forms.Add(frm); }
            foreach (Form frm in forms)
            {
                if (s_Answered.Contains(frm) || !frm.Visible) { continue; }
                Func<Form, bool>[] answers;
                // The callbacks run on a copy, so a test can register an answer without waiting
                // for a callback to return.
                lock (s_Answers) { answers = s_Answers.ToArray(); }
                foreach (Func<Form, bool> answer in answers)
                {
                    if (answer(frm)) { s_Answered.Add(frm); break; }
                }
                // 答えのないモーダルダイアログは 20 秒で閉じる (テストを止めたままにしない)
                if (!s_Answered.Contains(frm) && frm.Modal)
                {
                    // The first tick only notes the time. Later ticks close the dialog once more
                    // than 20 s have passed, so with 100 ms ticks it is cancelled about 20.1 s
                    // after it appeared.
                    if (!s_FirstSeen.ContainsKey(frm)) { s_FirstSeen[frm] = DateTime.Now; }
                    else if ((DateTime.Now - s_FirstSeen[frm]).TotalSeconds > 20)
                    {
                        Console.WriteLine("Unanswered dialog closed: " + frm.GetType().Name + " " + frm.Text);
                        s_Answered.Add(frm);
                        frm.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// Only AnswerDialogs touches this and s_Answered, always on the UI thread, so neither
        /// needs a lock.
        /// </summary>
        static readonly Dictionary<Form, DateTime> s_FirstSeen = new Dictionary<Form, DateTime>();

        // 条件が満たされるまでメッセージを処理しながら待つ
        public static bool WaitFor(Func<bool> p_Cond, int p_nTimeout = 15000)
        {
            // The condition runs on the UI thread about every 50 ms, and that thread keeps
            // processing messages between checks. The method returns true as soon as the condition
            // holds, or false after the timeout, which defaults to 15 s.
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < p_nTimeout)
            {
                if (Run(p_Cond)) { return true; }
                Thread.Sleep(50);
            }
            return false;
        }

        // private を含むメソッド・フィールドへのアクセス
        public static object Call(object p_Target, string p_strName, params object[] p_Args)
        {
            // A Type target calls a static method with no instance. The first method found with
            // the right name and parameter count is invoked, whatever the argument types are;
            // MissingMethodException is thrown if there is none.
            Type type = p_Target as Type ?? p_Target.GetType();
            object target = p_Target is Type ? null : p_Target;
            foreach (MethodInfo mi in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
            {
                if (mi.Name == p_strName && mi.GetParameters().Length == p_Args.Length)
                {
                    return mi.Invoke(target, p_Args);
                }
            }
            throw new MissingMethodException(type.Name, p_strName);
        }

        public static T Field<T>(object p_Target, string p_strName)
        {
            // Looks up only instance fields declared on or visible from the runtime type; a name
            // that is not found leaves fi null.
            FieldInfo fi = p_Target.GetType().GetField(p_strName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)fi.GetValue(p_Target);
        }

        public static void Click(object p_Target, string p_strHandler)
        {
            // Calls the handler directly with the target as sender and EventArgs.Empty, the usual
            // (object, EventArgs) event signature.
            Call(p_Target, p_strHandler, p_Target, EventArgs.Empty);
        }
    }

    // 起動したメインフォーム (TimerFormStart は止め、各テストがジョブを直接呼ぶ)
    public static class MainWindow
    {
        public static frmMain Open()
        {
            return Ui.Run(() =>
            {
                frmMain frm = new frmMain();
                frm.Show();
                // The timer is disabled right after Show, on the same UI-thread call, so it has no
                // chance to tick.
                Ui.Field<System.Windows.Forms.Timer>(frm, "TimerFormStart").Enabled = false;
                return frm;
            });
        }

        // オフラインで起動した状態: 既定の機種 (ini) で位置データを初期化
        public static frmMain OpenOffline()
        {
            frmMain frm = Open();
            Ui.Run(() =>
            {
                // Closing the port first keeps the window offline before the device data for the
                // model string is set and the position data is built and shown.
                Common.g_Comm.PortClose();
                Ui.Call(frm, "SetDeviceData", "XA- 42H-200_ ", Common.g_DeviceData);
                Common.g_DeviceData.strDeviceName = "XA- 42H-200_ ";
                frm.InitPositionData();
                frm.SetPositionData(Common.g_PosData, true, true);
            });
            return frm;
        }

        public static void Close(frmMain p_Form)
        {
            Ui.Run(() =>
            {
                // The port is closed before the form is disposed.
                Common.g_Comm.PortClose();
                p_Form.Dispose();
            });
        }

    }

    // 制御器スタンドイン (stubs/ptc1) を /dev/ttyUSB0 に起動し、ポートを開く
    public class Controller : IDisposable
    {
        // 疑似端末のリンク名 (環境変数 PTC1_LINK で変えられる。pid ファイルは PTC1_PID)
        public static readonly string PORT = Environment.GetEnvironmentVariable("PTC1_LINK") ?? "/dev/ttyUSB0";

        public Controller() : this("") { }

        public Controller(string p_strOptions)
        {
            // Every start passes the link and a 20 ms move time, then any extra options. The port
            // is then opened on the UI thread with Common's communication settings, and an Assert
            // failure there is thrown again by Ui.Run.
            Script("--link " + PORT + " --move-ms 20 " + p_strOptions);
            Ui.Run(() =>
            {
                Common.g_Comm.Init(PORT, Common.D_COMM_SPEED, Common.D_COMM_PARITY, Common.D_COMM_DATA_BITS, Common.D_COMM_STOP_BITS, "\r\n", Common.D_COMM_TIME_OUT, Common.D_COMM_BUFF_SIZE);
                Assert.True(Common.g_Comm.PortOpen());
            });
        }

        public void Dispose()
        {
            Ui.Run(() => Common.g_Comm.PortClose());
            // The port is closed before the stub is stopped.
            Script("--stop");
        }

        static void Script(string p_strArgs)
        {
            // The project root is taken as four directories above the test output directory.
            string strRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            ProcessStartInfo psi = new ProcessStartInfo("bash", Path.Combine(strRoot, "stubs/ptc1/start") + " " + p_strArgs);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.WorkingDirectory = strRoot;
            using (Process proc = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit so that a full pipe cannot
                // leave the script blocked.
                proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
            }
        }
    }
}
