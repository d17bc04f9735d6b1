/*
 * Checks that Program.Init records the role argument and that GlobalLangVar.InitLanguage fills its
 * texts from the chosen culture, falling back to the English texts for an unknown one. Test
 * parallelization is off for the whole assembly because the program's state sits in static fields.
 */
using BRITETO.Printer;
using JalnoTra;
using Xunit;

// The program keeps its state in static classes: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalnoTra.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartTakesTheRoleArgument()
        {
            Program.Init(new[] { "-Factory" });
            Assert.Equal("-Factory", Program.ProgramType);
            // With no argument the role becomes an empty string.
            Program.Init(new string[0]);
            Assert.Equal("", Program.ProgramType);
        }

        [Fact]
        public void InitLanguageGivesTheTextsOfTheCulture()
        {
            try
            {
                GlobalLangVar.MY_CurCulture = "ko-KR";
                GlobalLangVar.InitLanguage();
                // ko-KR sets its own texts over the English base.
                Assert.Equal("Utilitário impressora térmica Ver. ", GlobalLangVar.SLang_Pos_00020001_11);
                Assert.Equal("UTF-8 input mode：", GlobalLangVar.UTF8_Pos_00010001_11);
                // An unknown culture gets the English base texts.
                GlobalLangVar.MY_CurCulture = "xx-YY";
                GlobalLangVar.InitLanguage();
                Assert.Equal("Printer Utility -- Version ", GlobalLangVar.SLang_Pos_00020001_11);
                Assert.Equal("Settings saved", GlobalLangVar.SCmn_ResourceMine_SavingSettingOK);
            }
            finally
            {
                // The culture is static, so it is put back for the tests that follow.
                GlobalLangVar.MY_CurCulture = "en-US";
                GlobalLangVar.InitLanguage();
            }
        }
    }
}
