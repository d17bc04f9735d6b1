using BRITETO.Printer;
using Xunit;

namespace JalnoTra.Tests
{
    public class GlobalConstTests
    {
        [Fact]
        public void ModelListFindsTheModelWrappedInCommasOnly()
        {
            Assert.Contains(",T300PRO,", GlobalConst.T300PRO_ParameterSetting);
            Assert.DoesNotContain(",T300,", GlobalConst.T300PRO_ParameterSetting);
            Assert.DoesNotContain(",T300PRO2,", GlobalConst.T300PRO_ParameterSetting);
            // Built in GlobalConst.cs from a field of GlobalConstEx.cs, which must be set first.
            Assert.Contains(",TP808,", GlobalConst.IsbtnFullCutTest);
            Assert.DoesNotContain(",TP80,", GlobalConst.IsbtnFullCutTest);
        }
    }
}
