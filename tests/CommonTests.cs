/*
 * Checks two things: resource strings switch between Japanese and English with Common.LangResBase,
 * and string 230 gives a degree or a millimetre unit according to frmMain.TypeRR_TC1.
 */
using Xunit;

namespace XA_PTC1.Tests
{
    // 文字列リソース (Common)
    public class CommonTests
    {
        [Fact]
        public void ResourceStringsFollowLanguageAndRotaryUnit()
        {
            // Both settings are static, so the finally block restores them even when an assertion
            // throws.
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
    }
}
