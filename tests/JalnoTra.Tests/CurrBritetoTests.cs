/*
 * Checks two parts of the current-printer object. The first is a cutter permission that depends on
 * whether the model is in a comma-wrapped list; the second is the print-density dictionary, mapped
 * from value to caption and back. The tests change static globals, so they belong to the xUnit
 * collection Global, whose tests do not run in parallel with each other.
 */
using System.Collections.Generic;
using BRITETO.Printer;
using Xunit;

namespace JalnoTra.Tests
{
    [Collection("Global")]
    public class CurrBritetoTests
    {
        [Fact]
        public void PermissionFollowsTheModelAfterDoAfterInitPara()
        {
            string tmpOld = GlobalConst.FTN_MasterSwitch_Cut__02_IsN;
            try
            {
                // TP805 is not in this list even though both entries begin with it. The match
                // needs the commas on both sides.
                GlobalConst.FTN_MasterSwitch_Cut__02_IsN = ",TP805LW,TP805L,";
                Obj_CurrBriteto tmpCurr = new Obj_CurrBriteto();
                tmpCurr.TheModelName = "TP805LW";
                // The permission is recomputed here after each change of TheModelName, so the call
                // is repeated for the second model.
                tmpCurr.DoAfterInitPara_TheModelName();
                Assert.Equal(GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN, tmpCurr.Permission_9999020101__MasterSwitch_Cut__Type);
                tmpCurr.TheModelName = "TP805";
                tmpCurr.DoAfterInitPara_TheModelName();
                Assert.NotEqual(GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN, tmpCurr.Permission_9999020101__MasterSwitch_Cut__Type);
            }
            finally
            {
                GlobalConst.FTN_MasterSwitch_Cut__02_IsN = tmpOld;
            }
        }

        [Fact]
        public void PrintDensityValueAndCaptionGoBothWays()
        {
            // English is loaded so that the caption of value 3 is the English "Standard".
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            Dictionary<string, string> tmpDict = null;
            GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref tmpDict);
            int tmpRes = 0;
            foreach (string tmpValue in new[] { "1", "2", "3", "4" })
            {
                // tmpRes is 1 after each lookup, in both directions, for every value from 1 to 4.
                string tmpCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpValue, tmpDict, ref tmpRes);
                Assert.Equal(1, tmpRes);
                Assert.Equal(tmpValue, GlobalCmnDalnerixVar.DictCaption2Value(tmpCaption, tmpDict, ref tmpRes));
                Assert.Equal(1, tmpRes);
            }
            Assert.Equal("Standard", GlobalCmnDalnerixVar.DictValue2Caption("3", tmpDict, ref tmpRes));
        }
    }
}
