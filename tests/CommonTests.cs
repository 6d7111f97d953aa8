using System.IO;
using System.Windows.Forms;
using Xunit;

namespace XA_PTC1.Tests
{
    // 文字列リソースと ini ファイル (Common, Win32Api)
    public class CommonTests
    {
        [Fact]
        public void ResourceStringsFollowLanguageAndRotaryUnit()
        {
            int nBase = Common.LangResBase;
            try
            {
                Common.LangResBase = 0;
                Assert.Equal("コントローラバージョン：", Common.GetResourceStr(416));
                Common.LangResBase = Common.D_LANGUAGE_OFFSET;
                Assert.Equal("Controller version: ", Common.GetResourceStr(416));

                frmMain.TypeRR_TC1 = true;
                Assert.Equal("(deg)", Common.GetResourceStr(230));
                frmMain.TypeRR_TC1 = false;
                Assert.Equal("(mm)", Common.GetResourceStr(230));
                Assert.Null(Common.GetResourceStr(9999));
            }
            finally
            {
                Common.LangResBase = nBase;
                frmMain.TypeRR_TC1 = false;
            }
        }

        [Fact]
        public void IniIsWrittenAndReadBack()
        {
            frmMain frm = MainWindow.OpenOffline();
            string strIni = Path.Combine(Application.StartupPath, Common.D_INI_FILE);
            string strSaved = File.ReadAllText(strIni);
            try
            {
                Common.DeviceData data = Common.g_DeviceData;
                data.bInitFlg = true;
                data.nDispMmUnit = 1;
                data.nLanguage = 1;
                data.nPort = 3;
                data.WriteIni();

                Common.DeviceData read = new Common.DeviceData();
                read.ReadIni();
                Assert.Equal(1, read.nDispMmUnit);
                Assert.Equal(1, read.nLanguage);
                Assert.Equal(3, read.nPort);
                Assert.Equal("42", read.strDevSize.ToString());
                Assert.Equal("H", read.strDevSpeed.ToString());
                Assert.Equal(200, read.nDevStroke);
                Assert.Equal(2, read.nActuatorKind);
            }
            finally
            {
                File.WriteAllText(strIni, strSaved);
                Common.g_DeviceData.nDispMmUnit = 0;
                Common.g_DeviceData.nLanguage = 0;
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void IniDefaultsWhenFileOrKeyIsMissing()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "xa-ptc1-test.ini");
            File.Delete(strFile);
            System.Text.StringBuilder sb = new System.Text.StringBuilder("old");
            Win32Api.GetPrivateProfileString("Device", "Size", "def", sb, 256, strFile);
            Assert.Equal("def", sb.ToString());
            Assert.Equal(7u, Win32Api.GetPrivateProfileInt("Com", "PortNo", 7, strFile));

            Win32Api.WritePrivateProfileString("Com", "PortNo", "4", strFile);
            Win32Api.WritePrivateProfileString("Device", "Size", "E35", strFile);
            Win32Api.WritePrivateProfileString("Com", "PortNo", "5", strFile);
            Assert.Equal(5u, Win32Api.GetPrivateProfileInt("com", "portno", 0, strFile));
            Assert.Equal(0u, Win32Api.GetPrivateProfileInt("Device", "PortNo", 0, strFile));
            Win32Api.GetPrivateProfileString("Device", "Size", "", sb, 256, strFile);
            Assert.Equal("E35", sb.ToString());
            Assert.Equal(4, File.ReadAllLines(strFile).Length);
            File.Delete(strFile);
        }
    }
}
