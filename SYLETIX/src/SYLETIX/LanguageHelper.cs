using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using System.IO;


namespace SYLETIX
{
    public static class LanguageHelper
    {
        private static bool init = false;

        /// <summary>
        /// 当前语言 default: English
        /// </summary>
        public static Language Lan { get; set; } = Language.EN;

        private static Dictionary<string, string[]> langDic = new Dictionary<string, string[]>();

        /// <summary>
        /// 通讯参数设置出错时的提示标题
        /// </summary>
        public static string MsgParamSetErr => Globalization("Parameter setting error");

        /// <summary>
        /// 设置语言表
        /// </summary>
        /// <param name="dic">Dictionary<string, string[]></param>
        public static void SetLangDic(Dictionary<string, string[]> dic)
        {
            langDic = dic;
        }
        /// <summary>
        /// 获得语言表
        /// </summary>
        /// <returns>Dictionary<string, string[]></returns>
        public static Dictionary<string, string[]> GetAllLangDic()
        {
            return new Dictionary<string, string[]>(langDic);
        }

        public static string Cleanup(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }
            s = s.Replace(@"\r", "\r").Replace(@"\n", "\n");
            return s;
        }

        public static void LoadLangDicFromExcel(string filePath)
        {
            Dictionary<string, string[]> dic = new Dictionary<string, string[]>();

            using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var workbook = new XLWorkbook(fileStream);
                var worksheet = workbook.Worksheet("LangData");

                foreach (var row in worksheet.RowsUsed().Skip(1))
                {
                    string key = Cleanup(row.Cell(1).GetString());
                    string cn = Cleanup(row.Cell(2).GetString());
                    string ru = Cleanup(row.Cell(3).GetString());

                    if (!string.IsNullOrWhiteSpace(key) && !dic.ContainsKey(key))
                    {
                        dic.Add(key, new string[] { cn, ru });
                    }
                }
            }
            SetLangDic(dic);
        }

        /// <summary>
        /// 根据语言配置项，返回对应的翻译文本
        /// </summary>
        public static string Get(string keyEn)
        {
            if (!langDic.TryGetValue(keyEn, out string[] lans))
            {
                return keyEn;
            }
            switch (Lan)
            {
                case Language.ZH:
                    {
                        return lans[0];
                    }
                case Language.RU:
                    {
                        return lans[1];
                    }
            }

            return keyEn;
        }

        /// <summary>
        /// 多语言转换，扩展调用方法,
        /// string类型增加扩展方法可直接使用! "xxx".Globalization();
        /// </summary>
        public static string Globalization(this string value)
        {
            if (!init)
            {
                init = true; // Do it only once
                DirectoryInfo appPath = new DirectoryInfo(Environment.CurrentDirectory);
                if (File.Exists(appPath.FullName + @"\LanguageHelper_LangData_full.xlsx"))
                {
                    LanguageHelper.LoadLangDicFromExcel(appPath.FullName + @"\LanguageHelper_LangData_full.xlsx");
                }
                
            }

            return LanguageHelper.Get(value);
            
        }

    }
}
