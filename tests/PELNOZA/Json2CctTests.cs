using System.Collections.Generic;
using System.Linq;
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

        [Fact]
        public void GetBin_writes_a_device_state_block_for_a_device_id_above_65535()
        {
            string errs = "";
            global::SYLETIX.LogHelper.ErrorGen += (e, c, ex) => errs += e + ex;
            Json2Cct cct = Json2Cct.GetInstance();
            cct.Clear();
            cct.SetJson(0, "main", @"{""cells"":[{""shape"":""rect"",""id"":""d1"",""position"":{""x"":10,""y"":10},
 ""data"":{""typeId"":341,""indexNum"":1,""name"":""DEVICE_STATE"",""Port"":""1"",""DeviceId"":""100000""},
 ""ports"":{""items"":[{""id"":""o"",""group"":""out"",""DataType"":""65534"",""data"":{""name"":""out"",""default"":""false"",""unit"":""""}}]}}]}", "main", 0);
            byte[] bin = cct.GetBin().ToArray();
            Assert.Equal("", errs);
            byte[] attrs = new byte[] { 1, 0, 0xA0, 0x86, 1, 0 };
            Assert.Contains(Enumerable.Range(0, bin.Length - attrs.Length + 1), i => bin.Skip(i).Take(attrs.Length).SequenceEqual(attrs));
        }
    }
}
