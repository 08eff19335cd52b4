/*
 * Command-line tool with two modes: with exactly one argument it builds a .bin from a sectioned
 * text file, otherwise it writes blocks.txt listing the "INS_" object types. In build mode it
 * reads the source and enum_list.txt from the source's directory and loads each section into the
 * Json2Cct singleton. It then checks the sections against dataset.hdb when that file exists and
 * writes the bytes next to the source. Failures go to _build.err files.
 */
using PELNOZA;
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace BRANEVIA
{
    class Program
    {
        // 由json生成bin文件（CCT格式的bin文件）：BRANEVIA <xxx_cct.txt>
        // 生成通用模块定义blocks.txt：不传入参数直接调用
        static void Main(string[] args)
        {
            // This catch only sees exceptions that GenCCTBin does not catch itself, such as those
            // from GenBlockList.
            try
            {
                if (args != null && args.Length == 1)
                    GenCCTBin(args[0]);
                else
                    GenBlockList();
            }
            catch (Exception ex)
            {
                // 单进程生成cct配置时只输出路径 获取带上目录的路径
                string dir = (args != null && args.Length > 0 && !string.IsNullOrEmpty(Path.GetDirectoryName(args[0]))) ? Path.GetDirectoryName(args[0]) + @"\" : "";
                Console.Write(ex.ToString());
                // Deleting first makes the new text replace any earlier error file.
                File.Delete(dir + @"_build.err");
                File.WriteAllText(dir + @"_build.err", ex.ToString());
            }

        }
        static void GenCCTBin(string sourceFile)
        {
            DataSet ds = null;
            // 单进程生成cct配置时只输出路径 获取带上目录的路径
            string dir = Path.GetDirectoryName(sourceFile);
            // Empty when the source has no directory part, so the side files are then resolved
            // against the current directory.
            dir = string.IsNullOrEmpty(dir) ? "" : dir + @"\";
            string filename = Path.GetFileNameWithoutExtension(sourceFile);
            try
            {
                // Clearing the shared singleton keeps data from earlier calls out of this build.
                Json2Cct.GetInstance().Clear();
                string txt = File.ReadAllText(sourceFile);
                string enumTxt = File.ReadAllText(dir + @"enum_list.txt");
                //更新枚举Unit类型列表
                CCTUnitMgr.GetInstance().UpdateEnumUintList(enumTxt);
                string[] sections = txt.Split(new string[] { "\n\n\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in sections)
                {
                    string[] lines = s.Split(new char[] { '\n' });
                    if (lines.Length < 4)
                        continue;
                    Json2Cct.GetInstance().SetJson(Convert.ToUInt32(lines[0]), lines[1], lines[3].Trim(), lines[2], 0);
                }
                File.Delete(dir + filename + ".err");
                if (File.Exists(dir + @"dataset.hdb"))
                {
                    ds = LibHelper.ReadCompressedXml(dir + @"dataset.hdb");
                }
                JObject errJo = Json2Cct.GetInstance().Check(ds);
                // Check errors are saved only when dataset.hdb exists. The .bin is still written
                // either way.
                if (errJo.Count > 0 && File.Exists(dir + @"dataset.hdb"))
                {
                    File.WriteAllText(dir + filename + ".err", errJo.ToString());
                }
                byte[] bytes = Json2Cct.GetInstance().GetBin().ToArray();
                File.WriteAllBytes(dir + filename + ".bin", bytes);
            }
            catch (Exception ex)
            {
                Console.WriteLine("error:" + ex.Message);
                File.Delete(dir + filename + "_build.err");
                File.WriteAllText(dir + filename + "_build.err", ex.ToString());
            }
        }

        class Block
        {
            public string name { get; set; }
            public uint key { get; set; }
        }

        static void GenBlockList()
        {
            List<Block> blocks = new List<Block>();
            foreach (RectUnit.BAC_OBJECT_TYPE t in Enum.GetValues(typeof(RectUnit.BAC_OBJECT_TYPE)))
            {
                string tname = t.ToString();
                if (!tname.Contains("INS_"))
                    continue;
                Block b = new Block();
                b.name = tname;
                // The key is the enum member's numeric value.
                b.key = (UInt32)t;
                blocks.Add(b);
            }
            // This produces an indented array of objects with lowercase "name" and "key"
            // properties.
            string j = JsonConvert.SerializeObject(blocks,Formatting.Indented);
            File.WriteAllText("blocks.txt", j);
        }
    }
}
