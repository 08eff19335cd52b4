using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Tests.PELNOZA;
using Xunit;

namespace Tests.BRANEVIA
{
    [Collection("PELNOZA singletons")]
    public class BraneviaTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "branevia_" + Guid.NewGuid().ToString("N"));
        private readonly string cwd = Environment.CurrentDirectory;

        public BraneviaTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        private static void RunMain(params string[] args)
        {
            MethodInfo main = Assembly.Load("BRANEVIA").GetType("BRANEVIA.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            main.Invoke(null, new object[] { args });
        }

        [Fact]
        public void Compiles_a_cct_text_to_bin()
        {
            File.WriteAllText(Path.Combine(dir, "enum_list.txt"), CctProgram.EnumList);
            string src = Path.Combine(dir, "x_cct.txt");
            File.WriteAllText(src, "0\nmain\nmain\n" + CctProgram.MainJson.Replace("\r", "").Replace("\n", ""));
            RunMain(src);
            Assert.False(File.Exists(Path.Combine(dir, "x_cct_build.err")));
            byte[] bin = File.ReadAllBytes(Path.Combine(dir, "x_cct.bin"));
            Assert.Equal(4, BitConverter.ToUInt16(bin, 0));
            Assert.Equal(1, bin[2]);
            Assert.True(bin.Length > 40);
        }

        [Fact]
        public void Compiles_a_cct_text_named_without_its_folder()
        {
            File.WriteAllText(Path.Combine(dir, "enum_list.txt"), CctProgram.EnumList);
            File.WriteAllText(Path.Combine(dir, "x_cct.txt"), "0\nmain\nmain\n" + CctProgram.MainJson.Replace("\r", "").Replace("\n", ""));
            Environment.CurrentDirectory = dir;
            RunMain("x_cct.txt");
            Assert.False(File.Exists(Path.Combine(dir, "x_cct_build.err")));
            Assert.True(File.ReadAllBytes(Path.Combine(dir, "x_cct.bin")).Length > 40);
        }

        [Fact]
        public void Writes_the_block_list()
        {
            Environment.CurrentDirectory = dir;
            RunMain();
            JArray blocks = JArray.Parse(File.ReadAllText(Path.Combine(dir, "blocks.txt")));
            JToken add = null;
            foreach (JToken b in blocks) if ((string)b["name"] == "INS_ADD") add = b;
            Assert.Equal(1069547520u, (uint)add["key"]);
            foreach (JToken b in blocks) Assert.Contains("INS_", (string)b["name"]);
        }
    }
}
