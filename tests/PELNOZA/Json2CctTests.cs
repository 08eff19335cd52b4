using System.Collections.Generic;
using PELNOZA;
using Xunit;

namespace Tests.PELNOZA
{
    [Collection("PELNOZA singletons")]
    public class Json2CctTests
    {
        [Fact]
        public void RunSimu_runs_a_block_program_offline()
        {
            string errs = "";
            global::SYLETIX.LogHelper.ErrorGen += (e, c, ex) => errs += e + ex;
            Json2Cct cct = Json2Cct.GetInstance();
            cct.Clear();
            cct.SetJson(0, "main", CctProgram.MainJson, "main", 0);
            Assert.NotEmpty(cct.GetBin());
            cct.RunSimu(0);
            DebugValue dv = cct.GetTrackData(0, 0, new List<string>(), new List<string>());
            Assert.Equal("5", dv.dicData["r1.o"]);
            Assert.Equal("", errs);
            Assert.Equal("11", dv.dicData["r2.o"]);
        }
    }
}
