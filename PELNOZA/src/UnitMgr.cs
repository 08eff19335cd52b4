/*
 * Keeps a table of engineering units, each with an id and a Chinese, English and Russian name, and
 * translates between ids and names for the current UI language. A single UnitMgr instance is
 * created by the first GetInstance call, and its constructor fills the built-in default list;
 * every id and name lookup reads that default list. A second list is filled only by DataLoad from
 * the rows of a "TypeTable" data table, is emptied by Reset, and is read back only through
 * GetDataTable(false). Unknown ids and names fall back to the built-in entry at list position 95,
 * the no-units entry. UnitModel holds one row and sets its fields either all at once or one column
 * name at a time.
 */
using SYLETIX;
using NPOI.SS.Formula.Functions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Threading;

namespace PELNOZA
{
    /// <summary>
    /// 单位管理类
    /// </summary>
    public class UnitMgr
    {
        #region 公共成员

        /// <summary>
        /// Serves two purposes: it is the id returned for an unrecognized name, and it is the list
        /// index of the fallback entry. The two agree only because InitDftUnit adds ids 0 to 104 in
        /// order, so position 95 holds id 95, "no-units". Reordering entries, or inserting any
        /// before that position, would make every fallback return another unit's name.
        /// </summary>
        public const int UMGR_NO_UNITS = 95;

        #endregion 公共成员

        #region 私有数据成员

        /// <summary>
        /// 单位信息List
        /// 预留，当在数据表中添加动态单位样式后，动态单位添加至此以实现兼容支持
        /// </summary>
        private List<UnitModel> lstUM = new List<UnitModel>();

        /// <summary>
        /// 默认单位
        /// </summary>
        private List<UnitModel> lstDftUM = new List<UnitModel>();

        /// <summary>
        /// 单实例
        /// </summary>
        private static UnitMgr uniqueInstance = null;

        #endregion 私有数据成员

        #region 构造指定

        /// <summary>
        /// 构造指定
        /// </summary>
        private UnitMgr()
        {
            // Every lookup's fallback indexes lstDftUM at position 95, so the default table has to
            // exist before any lookup. Building it here fills it exactly once per instance.
            InitDftUnit();
        }

        #endregion 构造指定

        #region 公共方法

        /// <summary>
        /// 获取单实例的方法
        /// </summary>
        /// <returns></returns>
        public static UnitMgr GetInstance()
        {
            // The first call builds the instance and its default table, and later calls return
            // that same object. Because the instance lives in a static field, the rows loaded by
            // DataLoad are shared by every caller that gets the manager here.
            if (uniqueInstance == null)
            {
                uniqueInstance = new UnitMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="dataSet"></param>
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet returns before the clear, so previously loaded rows remain. A DataSet
            // without a "TypeTable" table returns after the clear and leaves the loaded list
            // empty.
            if (dataSet == null) return;
            lstUM.Clear();
            DataTable dataTable = dataSet.Tables["TypeTable"];
            if (dataTable == null) return;
            // Rows are appended in table order. lstUM is a plain list with no key check, so
            // repeated ids are all kept.
            foreach (DataRow item in dataTable.Rows)
            {
                RowLoad(item, dataTable);
            }
        }

        /// <summary>
        /// 获取单位，传入参数为id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string Id2Name(uint id)
        {
            // The lookup methods share this culture rule: the UI culture name is upper-cased and
            // matched against ZH, RU and EN. "zh-CN" is first rewritten to "zh" so it reaches the
            // Chinese branch. Any other name with a region part, such as "ru-RU" or "zh-TW",
            // matches no case and gets the English name.
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (culture.ToUpper() == "ZH-CN") culture = "zh";

            foreach (UnitModel item in lstDftUM)
            {
                // The scan compares UnitId rather than using the id as an index, so ids 115 to
                // 189, which sit at positions 105 to 179, are still found. For example, under
                // zh-CN, id 62 returns 摄氏度 and id 120 returns 增量华氏度.
                if (item.UnitId == id)
                {
                    switch (culture.ToUpper())
                    {
                        case "ZH":
                            return item.UnitCName;

                        case "RU":
                            return item.UnitRName;

                        case "EN":
                        default:
                            return item.UnitEName;
                    }
                }
            }

            // This is reached for any id not in the table, including the skipped ids 105 to 114
            // and anything above 189. The result is the no-units name in the current language,
            // e.g. "no-units" for an English culture.
            switch (culture.ToUpper())
            {
                case "ZH":
                    return lstDftUM[UMGR_NO_UNITS].UnitCName; //没有的单位，返回 无单位

                case "RU":
                    return lstDftUM[UMGR_NO_UNITS].UnitRName; //没有的单位，返回 无单位

                case "EN":
                default:
                    return lstDftUM[UMGR_NO_UNITS].UnitEName; //没有的单位，返回 无单位
            }
        }

        /// <summary>
        /// 获取单位，传入参数为id + 标识
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string Id2NameShow(uint id)
        {
            // Uses the same culture rule and scan as Id2Name, but appends the id in parentheses;
            // for example, id 31 under an English culture gives "meters(31)".
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (culture.ToUpper() == "ZH-CN") culture = "zh";

            foreach (UnitModel item in lstDftUM)
            {
                if (item.UnitId == id)
                {
                    switch (culture.ToUpper())
                    {
                        case "ZH":
                            return item.UnitCName + "(" + item.UnitId + ")";

                        case "RU":
                            return item.UnitRName + "(" + item.UnitId + ")";

                        case "EN":
                        default:
                            return item.UnitEName + "(" + item.UnitId + ")";
                    }
                }
            }

            // For an unknown id, the number in parentheses is the fallback id 95, not the
            // requested one: Id2NameShow(110) under English returns "no-units(95)".
            switch (culture.ToUpper())
            {
                case "ZH":
                    return lstDftUM[UMGR_NO_UNITS].UnitCName + "(" + UMGR_NO_UNITS + ")"; //没有的单位，返回 无单位

                case "RU":
                    return lstDftUM[UMGR_NO_UNITS].UnitRName + "(" + UMGR_NO_UNITS + ")"; //没有的单位，返回 无单位

                case "EN":
                default:
                    return lstDftUM[UMGR_NO_UNITS].UnitEName + "(" + UMGR_NO_UNITS + ")"; //没有的单位，返回 无单位
            }
        }

        /// <summary>
        /// 获取ID，传入参数为name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public uint Name2Id(string name)
        {
            // A null or empty name skips the search and yields the no-units id.
            if (!string.IsNullOrEmpty(name))
            {
                // The first matching entry wins, and all three languages are compared at once.
                // A name that occurred more than once would always resolve to the lower id.
                foreach (UnitModel item in lstDftUM)
                {
                    if (item.UnitCName == name || item.UnitEName == name || item.UnitRName == name)
                        return item.UnitId;
                }
            }
            // Unknown names get 95, which is also the real id of "no-units", so the returned value
            // alone cannot show whether the name was unrecognized or genuinely matched no-units.
            // Matching is exact and case-sensitive: "meters" gives 31, while "Meters" gives 95.
            return UMGR_NO_UNITS;
        }

        /// <summary>
        /// 通过英文获取对应的默认位的当前语种
        /// </summary>
        /// <param name="ename"></param>
        /// <returns></returns>
        public string DftEName2CName(string ename)
        {
            // Converts a default unit's English name into that unit's name for the current UI
            // language, using the same culture rule as Id2Name.
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (culture.ToUpper() == "ZH-CN") culture = "zh";

            foreach (UnitModel item in lstDftUM)
            {
                // Only the English name is compared, exactly and case-sensitively, so Chinese or
                // Russian input never matches. Some stored English names contain capitals, such as
                // "degrees-Kelvin-per-hour", and must be passed with that case. Under zh-CN,
                // "hertz" returns 赫兹, while "Hertz" falls through to the no-units name.
                if (item.UnitEName == ename)
                {
                    switch (culture.ToUpper())
                    {
                        case "ZH":
                            return item.UnitCName;

                        case "RU":
                            return item.UnitRName;

                        case "EN":
                        default:
                            return item.UnitEName;
                    }
                }
            }

            // A null or unknown English name gets the no-units name in the current language.
            switch (culture.ToUpper())
            {
                case "ZH":
                    return lstDftUM[UMGR_NO_UNITS].UnitCName; //没有的单位，返回 无单位

                case "RU":
                    return lstDftUM[UMGR_NO_UNITS].UnitRName; //没有的单位，返回 无单位

                case "EN":
                default:
                    return lstDftUM[UMGR_NO_UNITS].UnitEName; //没有的单位，返回 无单位
            }
        }

        /// <summary>
        /// 获取默认单位，返回Dictionary<uint, string>
        /// </summary>
        /// <returns></returns>
        public Dictionary<uint, string> GetUnitList()
        {
            // Builds a map from id to name, in the current language, for every default unit.
            // Dictionary.Add throws on a repeated key, so this relies on each InitDftUnit entry
            // having a distinct id. The map has 180 entries, with ids 0 to 104 and 115 to 189.
            Dictionary<UInt32, string> list = new Dictionary<uint, string>();
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (culture.ToUpper() == "ZH-CN") culture = "zh";

            foreach (UnitModel item in lstDftUM)
            {
                switch (culture.ToUpper())
                {
                    case "ZH":
                        list.Add(item.UnitId, item.UnitCName);
                        break;

                    case "RU":
                        list.Add(item.UnitId, item.UnitRName);
                        break;

                    case "EN":
                    default:
                        list.Add(item.UnitId, item.UnitEName);
                        break;
                }
            }

            return list;
        }

        /// <summary>
        /// 获取单位列表，用于显示
        /// </summary>
        /// <returns></returns>
        public List<string> GetShowUnitList()
        {
            // Produces one display string per default unit, in list order. Each string is the
            // localized name run through PadRightEx(15), followed by the id in parentheses; the
            // entry with id 31 under an English culture ends in "(31)".
            List<string> list = new List<string>();
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (culture.ToUpper() == "ZH-CN") culture = "zh";

            foreach (UnitModel item in lstDftUM)
            {
                switch (culture.ToUpper())
                {
                    case "ZH":
                        list.Add(item.UnitCName.PadRightEx(15) + "(" + item.UnitId.ToString() + ")");
                        break;

                    case "RU":
                        list.Add(item.UnitRName.PadRightEx(15) + "(" + item.UnitId.ToString() + ")");
                        break;

                    case "EN":
                    default:
                        list.Add(item.UnitEName.PadRightEx(15) + "(" + item.UnitId.ToString() + ")");
                        break;
                }
            }

            return list;
        }

        /// <summary>
        /// 返回DataTable数据
        /// </summary>
        /// <param name="isDft">true: 默认鱼数据 false: 动态库数据</param>
        /// <returns></returns>
        public DataTable GetDataTable(bool isDft = true)
        {
            // The table name "TypeTable" and the columns id, names, ENames and RNames are exactly
            // what DataLoad and UnitModel.SetValue look for. A table returned here can therefore
            // be put in a DataSet and loaded back.
            DataTable dataTable = new DataTable("TypeTable");
            // true, the default, exports the built-in list. false exports whatever DataLoad last
            // filled, which is empty before any load or after Reset.
            List<UnitModel> lst = isDft ? lstDftUM : lstUM;

            // Only the id column gets an explicit type; the three name columns take the DataTable
            // default of string.
            dataTable.Columns.Add("id", typeof(uint));
            dataTable.Columns.Add("names");
            dataTable.Columns.Add("ENames");
            dataTable.Columns.Add("RNames");

            foreach (UnitModel item in lst)
            {
                dataTable.Rows.Add(item.UnitId, item.UnitCName, item.UnitEName, item.UnitRName);
            }
            return dataTable;
        }

        #endregion 公共方法

        #region 私有方法

        /// <summary>
        /// 载行数据
        /// </summary>
        private bool RowLoad(DataRow dataRow, DataTable dataTable)
        {
            // Returns false only when the row or table is null, and DataLoad does not look at the
            // result.
            if (dataRow != null && dataTable != null)
            {
                UnitModel um = new UnitModel();
                // Each column of the table is offered to SetValue by its name. Columns other than
                // the four known ones are ignored, and a missing known column leaves its field at
                // the default: id 0, or a null name.
                foreach (DataColumn column in dataTable.Columns)
                {
                    // ToString on a DBNull cell gives an empty string, which SetValue skips, so
                    // null cells leave the field unset. Trim drops surrounding whitespace, so " 31
                    // " parses as 31.
                    um.SetValue(column.ColumnName, dataRow[column].ToString().Trim());
                }
                // The model is added even if no column matched, so a row with no usable data
                // becomes an entry with id 0 and null names.
                lstUM.Add(um);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Clears only the loaded list. The built-in defaults stay intact, so every lookup
            // still works after a reset.
            lstUM.Clear();
        }

        /// <summary>
        /// 初始化默认的单位
        /// </summary>
        private void InitDftUnit()
        {
            // Entries are added in list order, and the trailing numbers are list positions, not
            // ids. Positions 0 to 104 hold matching ids, which is what lets
            // lstDftUM[UMGR_NO_UNITS] reach id 95. A new entry must therefore go after position
            // 95, and its id must not repeat an existing one, or GetUnitList will throw.
            lstDftUM.Add(new UnitModel(0, "平方米", @"square-meters", @"Квадратный метр"));//0
            lstDftUM.Add(new UnitModel(1, "平方英尺", @"square-feet",@"кв-футы"));//1
            lstDftUM.Add(new UnitModel(2, "毫安", @"milliamperes",@"миллиамперы"));//2
            lstDftUM.Add(new UnitModel(3, "安培", @"amperes",@"амперы"));//3
            lstDftUM.Add(new UnitModel(4, "欧姆", @"ohms",@"ом"));//4
            lstDftUM.Add(new UnitModel(5, "伏特", @"volts",@"вольт"));//5
            lstDftUM.Add(new UnitModel(6, "千伏", @"kilovolts",@"киловольт"));//6
            lstDftUM.Add(new UnitModel(7, "兆伏", @"megavolts",@"мегавольт"));//7
            lstDftUM.Add(new UnitModel(8, "伏安", @"volt-amperes",@"вольт-ампер"));//8
            lstDftUM.Add(new UnitModel(9, "千伏安", @"kilovolt-amperes",@"киловольт-ампер"));//9
            lstDftUM.Add(new UnitModel(10, "兆伏安", @"megavolt-amperes",@"мегавольт-ампер"));//10
            lstDftUM.Add(new UnitModel(11, "无功伏安", @"volt-amperes-reactive",@"вольт-ампер-реакт"));//11
            lstDftUM.Add(new UnitModel(12, "千无功伏安", @"kilovolt-amperes-reactive",@"киловольт-ампер-реакт"));//12
            lstDftUM.Add(new UnitModel(13, "兆无功伏安", @"megavolt-amperes-reactive",@"мегавольт-ампер-реакт"));//13
            lstDftUM.Add(new UnitModel(14, "度相", @"degrees-phase",@"градус-фаза"));//14
            lstDftUM.Add(new UnitModel(15, "功率因数", @"power-factor",@"коэфф-мощности"));//15
            lstDftUM.Add(new UnitModel(16, "焦耳", @"joules",@"джоуль"));//16
            lstDftUM.Add(new UnitModel(17, "千焦", @"kilojoules",@"килоджоуль"));//17
            lstDftUM.Add(new UnitModel(18, "瓦时", @"watt-hours",@"ватт-ч"));//18
            lstDftUM.Add(new UnitModel(19, "千瓦时", @"kilowatt-hours",@"киловатт-ч"));//19
            lstDftUM.Add(new UnitModel(20, "英热单位", @"btus",@"бте"));//20
            lstDftUM.Add(new UnitModel(21, "大卡", @"therms",@"ккал"));//21
            lstDftUM.Add(new UnitModel(22, "吨小时", @"ton-hours",@"тонн-час"));//22
            lstDftUM.Add(new UnitModel(23, "焦耳/千克干空气", @"joules-per-kilogram-dry-air",@"джоуль-на-кг-сухого-воздуха"));//23
            lstDftUM.Add(new UnitModel(24, "英热单位/磅干空气", @"btus-per-pound-dry-air",@"бте-на-фунт-сухого-воздуха"));//24
            lstDftUM.Add(new UnitModel(25, "周/小时", @"cycles-per-hour",@"циклов-в-час"));//25
            lstDftUM.Add(new UnitModel(26, "周/分钟", @"cycles-per-minute",@"циклов-в-минуту"));//26
            lstDftUM.Add(new UnitModel(27, "赫兹", @"hertz",@"герц"));//27
            lstDftUM.Add(new UnitModel(28, "克水/千克干空气", @"grams-of-water-per-kilogram-dry-air",@"грамм-воды-на-кг-сухого-воздуха"));//28
            lstDftUM.Add(new UnitModel(29, "相对湿度%", @"percent-relative-humidity",@"процентов-отн-влажности"));//29
            lstDftUM.Add(new UnitModel(30, "毫米", @"millimeters",@"миллиметры"));//30
            lstDftUM.Add(new UnitModel(31, "米", @"meters",@"метры"));//31
            lstDftUM.Add(new UnitModel(32, "英寸", @"inches",@"дюймы"));//32
            lstDftUM.Add(new UnitModel(33, "英尺", @"feet",@"футы"));//33
            lstDftUM.Add(new UnitModel(34, "瓦/平方英尺", @"watts-per-square-foot",@"ватт-на-кв-фут"));//34
            lstDftUM.Add(new UnitModel(35, "瓦/平方米", @"watts-per-square-meter",@"ватт-на-кв-метр"));//35
            lstDftUM.Add(new UnitModel(36, "流明", @"lumens",@"люмен"));//36
            lstDftUM.Add(new UnitModel(37, "勒克斯", @"luxes",@"люкс"));//37
            lstDftUM.Add(new UnitModel(38, "英尺烛光", @"foot-candles",@"фут-свеча"));//38
            lstDftUM.Add(new UnitModel(39, "千克", @"kilograms",@"кг"));//39
            lstDftUM.Add(new UnitModel(40, "磅", @"pounds-mass",@"фунт"));//40
            lstDftUM.Add(new UnitModel(41, "吨", @"tons",@"тонн"));//41
            lstDftUM.Add(new UnitModel(42, "千克/秒", @"kilograms-per-second",@"килограмм-в-секунду"));//42
            lstDftUM.Add(new UnitModel(43, "千克/分钟", @"kilograms-per-minute",@"килограмм-в-минуту"));//43
            lstDftUM.Add(new UnitModel(44, "千克/小时", @"kilograms-per-hour",@"килограмм-в-час"));//44
            lstDftUM.Add(new UnitModel(45, "磅/分钟", @"pounds-mass-per-minute",@"фунты-в-минуту"));//45
            lstDftUM.Add(new UnitModel(46, "磅/小时", @"pounds-mass-per-hour",@"фунты-в-час"));//46
            lstDftUM.Add(new UnitModel(47, "瓦特", @"watts",@"ватт"));//47
            lstDftUM.Add(new UnitModel(48, "千瓦", @"kilowatts",@"киловатт"));//48
            lstDftUM.Add(new UnitModel(49, "兆瓦", @"megawatts",@"мегаватт"));//49
            lstDftUM.Add(new UnitModel(50, "英热单位/小时", @"btus-per-hour",@"бте-в-час"));//50
            lstDftUM.Add(new UnitModel(51, "马力", @"horsepower",@"лс"));//51
            lstDftUM.Add(new UnitModel(52, "吨冷量", @"tons-refrigeration",@"тонна-охлаждения"));//52
            lstDftUM.Add(new UnitModel(53, "帕斯卡", @"pascals",@"паскаль"));//53
            lstDftUM.Add(new UnitModel(54, "千帕", @"kilopascals",@"килопаскаль"));//54
            lstDftUM.Add(new UnitModel(55, "巴", @"bars",@"бар"));//55
            lstDftUM.Add(new UnitModel(56, "磅/平方英寸", @"pounds-force-per-square-inch",@"фунтов-на-кв-дюйм"));//56
            lstDftUM.Add(new UnitModel(57, "厘米水", @"centimeters-of-water",@"см-воды"));//57
            lstDftUM.Add(new UnitModel(58, "英寸水", @"inches-of-water",@"дюймов-воды"));//58
            lstDftUM.Add(new UnitModel(59, "毫米汞柱", @"millimeters-of-mercury",@"мм-рт-ст"));//59
            lstDftUM.Add(new UnitModel(60, "厘米汞柱", @"centimeters-of-mercury",@"см-рт-ст"));//60
            lstDftUM.Add(new UnitModel(61, "英寸汞柱", @"inches-of-mercury",@"дюймов-рт-ст"));//61
            lstDftUM.Add(new UnitModel(62, "摄氏度", @"degrees-celsius",@"градусов-цельсия"));//62
            lstDftUM.Add(new UnitModel(63, "绝对温度", @"degrees-kelvin",@"градусов-кельвина"));//63
            lstDftUM.Add(new UnitModel(64, "华氏度", @"degrees-fahrenheit",@"градусов-фаренгейта"));//64
            lstDftUM.Add(new UnitModel(65, "每日平均摄氏度", @"degree-days-celsius",@"градус-цельсия-день"));//65
            lstDftUM.Add(new UnitModel(66, "每日平均华氏度", @"degree-days-fahrenheit",@"градус-фаренгейта-день"));//66
            lstDftUM.Add(new UnitModel(67, "年", @"years",@"лет"));//67
            lstDftUM.Add(new UnitModel(68, "月", @"months",@"мес"));//68
            lstDftUM.Add(new UnitModel(69, "周", @"weeks",@"нед"));//69
            lstDftUM.Add(new UnitModel(70, "日", @"days",@"дни"));//70
            lstDftUM.Add(new UnitModel(71, "小时", @"hours",@"часы"));//71
            lstDftUM.Add(new UnitModel(72, "分钟", @"minutes",@"мин"));//72
            lstDftUM.Add(new UnitModel(73, "秒", @"seconds",@"сек"));//73
            lstDftUM.Add(new UnitModel(74, "米/秒", @"meters-per-second",@"м-с"));//74
            lstDftUM.Add(new UnitModel(75, "千米/小时", @"kilometers-per-hour",@"км-ч"));//75
            lstDftUM.Add(new UnitModel(76, "英尺/秒", @"feet-per-second",@"фут-с"));//76
            lstDftUM.Add(new UnitModel(77, "英尺/分钟", @"feet-per-minute",@"фут-мин"));//77
            lstDftUM.Add(new UnitModel(78, "英里/小时", @"miles-per-hour",@"миль-час"));//78
            lstDftUM.Add(new UnitModel(79, "立方英尺", @"cubic-feet",@"куб-фут"));//79
            lstDftUM.Add(new UnitModel(80, "立方米", @"cubic-meters",@"куб-м"));//80
            lstDftUM.Add(new UnitModel(81, "英加仑", @"imperial-gallons",@"имперский-галлон"));//81
            lstDftUM.Add(new UnitModel(82, "公升", @"liters",@"л"));//82
            lstDftUM.Add(new UnitModel(83, "美加仑", @"us-gallons",@"америк-галлон"));//83
            lstDftUM.Add(new UnitModel(84, "立方英尺/分钟", @"cubic-feet-per-minute",@"куб-футов-в-мин"));//84
            lstDftUM.Add(new UnitModel(85, "立方米/秒", @"cubic-meters-per-second",@"куб-м-в-секунду"));//85
            lstDftUM.Add(new UnitModel(86, "英加仑/分钟", @"imperial-gallons-per-minute",@"импер-галлон-в-мин"));//86
            lstDftUM.Add(new UnitModel(87, "公升/秒", @"liters-per-second",@"л-в-с"));//87
            lstDftUM.Add(new UnitModel(88, "公升/分钟", @"liters-per-minute",@"л-в-мин"));//88
            lstDftUM.Add(new UnitModel(89, "美加仑/分钟", @"us-gallons-per-minute",@"америк-галлон-в-мин"));//89
            lstDftUM.Add(new UnitModel(90, "角度", @"degrees-angular",@"градусов"));//90
            lstDftUM.Add(new UnitModel(91, "摄氏度/小时", @"degrees-celsius-per-hour",@"градусов-цельсия-в-час"));//91
            lstDftUM.Add(new UnitModel(92, "摄氏度/分钟", @"degrees-celsius-per-minute",@"градусов-цельсия-в-мин"));//92
            lstDftUM.Add(new UnitModel(93, "华氏度/小时", @"degrees-fahrenheit-per-hour",@"градусов-фаренгейта-в-час"));//93
            lstDftUM.Add(new UnitModel(94, "华氏度/分钟", @"degrees-fahrenheit-per-minute",@"градусов-фаренгейта-в-минуту"));//94
            // Every lookup method reaches this fallback entry through position UMGR_NO_UNITS, so
            // it must stay at position 95.
            lstDftUM.Add(new UnitModel(95, "无单位", @"no-units",@"нет-единицы"));//95
            lstDftUM.Add(new UnitModel(96, "部分/百万", @"parts-per-million",@"частиц-на-миллион"));//96
            lstDftUM.Add(new UnitModel(97, "部分/十亿", @"parts-per-billion",@"частиц-на-миллиард"));//97
            lstDftUM.Add(new UnitModel(98, "百分比%", @"percent", @"%процент"));//98
            lstDftUM.Add(new UnitModel(99, "%/秒", @"percent-per-second",@"проценты-в-секунду"));//99
            lstDftUM.Add(new UnitModel(100, "/分钟", @"per-minute",@"в-минуту"));//100
            lstDftUM.Add(new UnitModel(101, "/秒", @"per-second",@"в-секунду"));//101
            lstDftUM.Add(new UnitModel(102, "磅/平方英寸(psi)/华氏度", @"psi-per-degree-fahrenheit",@"ф-кв-д-на-градус-фаренгейта"));//102
            lstDftUM.Add(new UnitModel(103, "弧度", @"radians",@"радианы"));//103
            lstDftUM.Add(new UnitModel(104, "转/分钟", @"revolutions-per-minute",@"обороты-в-минуту"));//104
            // From here on, ids run 10 ahead of positions: position 105 holds id 115, and position
            // 179 holds id 189. Ids 105 to 114 do not exist, so Id2Name(110) returns the no-units
            // name. Lookups of the later ids still succeed because they scan by UnitId.
            lstDftUM.Add(new UnitModel(115, "平方英寸", @"square-inches",@"кв-дюймы"));//105
            lstDftUM.Add(new UnitModel(116, "平方厘米", @"square-centimeters",@"кв-сантиметры"));//106
            lstDftUM.Add(new UnitModel(117, "英热单位/磅", @"btus-per-pound",@"бте-на-фунт"));//107
            lstDftUM.Add(new UnitModel(118, "厘米", @"centimeters",@"сантиметры"));//108
            lstDftUM.Add(new UnitModel(119, "磅/秒", @"pounds-mass-per-second",@"фунт-масса-на-сек"));//109
            lstDftUM.Add(new UnitModel(120, "增量华氏度", @"delta-degrees-fahrenheit",@"дельта-градусы-фаренгейта"));//110
            lstDftUM.Add(new UnitModel(121, "增量绝对温度", @"delta-degrees-kelvin",@"дельта-градусы-кельвина"));//111
            lstDftUM.Add(new UnitModel(122, "千欧", @"kilohms",@"килоомы"));//112
            lstDftUM.Add(new UnitModel(123, "兆欧", @"megohms",@"мегаомы"));//113
            lstDftUM.Add(new UnitModel(124, "毫伏", @"millivolts",@"милливольт"));//114
            lstDftUM.Add(new UnitModel(125, "千焦/千克", @"kilojoules-per-kilogram",@"кДж-на-кг"));//115
            lstDftUM.Add(new UnitModel(126, "兆焦", @"megajoules",@"МДж"));//116
            lstDftUM.Add(new UnitModel(127, "焦/绝对温度", @"joules-per-degree-kelvin",@"Дж-на-градус-кельвина"));//117
            lstDftUM.Add(new UnitModel(128, "焦/千克绝对温度", @"joules-per-kilogram-degree-kelvin",@"Дж-на-кг-градус-кельвина"));//118
            lstDftUM.Add(new UnitModel(129, "千赫", @"kilohertz",@"килогерц"));//119
            lstDftUM.Add(new UnitModel(130, "兆赫", @"megahertz",@"мегагерц"));//120
            lstDftUM.Add(new UnitModel(131, "/小时", @"per-hour",@"в-час"));//121
            lstDftUM.Add(new UnitModel(132, "毫瓦", @"milliwatts",@"милливатт"));//122
            lstDftUM.Add(new UnitModel(133, "百帕", @"hectopascals",@"гектопаскаль"));//123
            lstDftUM.Add(new UnitModel(134, "毫巴", @"millibars",@"миллибар"));//124
            lstDftUM.Add(new UnitModel(135, "立方米/小时", @"cubic-meters-per-hour",@"куб-метры-в-час"));//125
            lstDftUM.Add(new UnitModel(136, "公升/小时", @"liters-per-hour",@"литры-в-час"));//126
            lstDftUM.Add(new UnitModel(137, "千瓦小时/平方米", @"kilowatt-hours-per-square-meter",@"киловатт-часы-на-кв-метр"));//127
            lstDftUM.Add(new UnitModel(138, "千瓦小时/平方英尺", @"kilowatt-hours-per-square-foot",@"киловатт-часы-на-кв-фут"));//128
            lstDftUM.Add(new UnitModel(139, "兆焦/平方米", @"megajoules-per-square-meter",@"мегаджоули-часы-на-кв-метр"));//129
            lstDftUM.Add(new UnitModel(140, "兆焦/平方英尺", @"megajoules-per-square-foot",@"мегаджоули-часы-на-кв-фут"));//130
            lstDftUM.Add(new UnitModel(141, "立方英尺/秒", @"cubic-feet-per-second",@"куб-футы-в-секунду"));//131
            lstDftUM.Add(new UnitModel(142, "瓦/平方米绝对温度", @"watts-per-square-meter-degree-kelvin",@"ватт-на-кв-метр-градус-кельвина"));//132
            lstDftUM.Add(new UnitModel(143, "遮光度/英尺", @"percent-obscuration-per-foot",@"процент-затемнения-на-фут"));//133
            lstDftUM.Add(new UnitModel(144, "遮光度/米", @"percent-obscuration-per-meter",@"процент-затемнения-на-метр"));//134
            lstDftUM.Add(new UnitModel(145, "毫欧", @"milliohms",@"миллиомы"));//135
            lstDftUM.Add(new UnitModel(146, "兆瓦时", @"megawatt-hours",@"мегаватт-часы"));//136
            lstDftUM.Add(new UnitModel(147, "千英热单位", @"kilo-btus",@"кило-бте"));//137
            lstDftUM.Add(new UnitModel(148, "兆英热单位", @"mega-btus",@"мега-бте"));//138
            lstDftUM.Add(new UnitModel(149, "千焦/千克干空气", @"kilojoules-per-kilogram-dry-air",@"килоджоули-на-кг-скхого-воздуха"));//139
            lstDftUM.Add(new UnitModel(150, "兆焦/千克干空气", @"megajoules-per-kilogram-dry-air",@"мегаджоули-на-кг-скхого-воздуха"));//140
            lstDftUM.Add(new UnitModel(151, "千焦/绝对温度", @"kilojoules-per-degree-Kelvin",@"килоджоули-на-градус-кельвина"));//141
            lstDftUM.Add(new UnitModel(152, "兆焦/绝对温度", @"megajoules-per-degree-Kelvin",@"мегаджоули-на-градус-кельвина"));//142
            lstDftUM.Add(new UnitModel(153, "牛顿", @"newton",@"ньютон"));//143
            lstDftUM.Add(new UnitModel(154, "克/秒", @"grams-per-second",@"грамм-в-секунду"));//144
            lstDftUM.Add(new UnitModel(155, "克/分钟", @"grams-per-minute",@"грамм-в-минуту"));//145
            lstDftUM.Add(new UnitModel(156, "吨/小时", @"tons-per-hour",@"тонн-в-час"));//146
            lstDftUM.Add(new UnitModel(157, "千英热单位/小时", @"kilo-btus-per-hour",@"кило-бте-в-час"));//147
            lstDftUM.Add(new UnitModel(158, "百分之一秒", @"hundredths-seconds",@"сотые-секунды"));//148
            lstDftUM.Add(new UnitModel(159, "毫秒", @"milliseconds",@"миллисекунды"));//149
            lstDftUM.Add(new UnitModel(160, "牛顿米", @"newton-meters",@"ньютон-метры"));//150
            lstDftUM.Add(new UnitModel(161, "毫米/秒", @"millimeters-per-second",@"миллиметры-в-секунду"));//151
            lstDftUM.Add(new UnitModel(162, "毫米/分钟", @"millimeters-per-minute",@"миллиметры-в-минуту"));//152
            lstDftUM.Add(new UnitModel(163, "米/分钟", @"meters-per-minute",@"метры-в-минуту"));//153
            lstDftUM.Add(new UnitModel(164, "米/小时", @"meters-per-hour",@"метры-в-час"));//154
            lstDftUM.Add(new UnitModel(165, "立方米/分钟", @"cubic-meters-per-minute",@"куб-метры-в-минуту"));//155
            lstDftUM.Add(new UnitModel(166, "米/秒/秒", @"meters-per-second-per-second",@"метры-в-секунду-в-секунду"));//156
            lstDftUM.Add(new UnitModel(167, "安培/米", @"amperes-per-meter",@"амперы-на-метр"));//157
            lstDftUM.Add(new UnitModel(168, "安培/平方米", @"amperes-per-square-meter",@"амперы-на-кв-метр"));//158
            lstDftUM.Add(new UnitModel(169, "安培米", @"ampere-square-meters",@"амперы-кв-метр"));//159
            lstDftUM.Add(new UnitModel(170, "法拉", @"farads",@"фарады"));//160
            lstDftUM.Add(new UnitModel(171, "亨利", @"henrys",@"генри"));//161
            lstDftUM.Add(new UnitModel(172, "欧姆米", @"ohm-meters",@"ом-метры"));//162
            lstDftUM.Add(new UnitModel(173, "西门子", @"siemens",@"сименс"));//163
            lstDftUM.Add(new UnitModel(174, "西门子/米", @"siemens-per-meter",@"сименс-на-метр"));//164
            lstDftUM.Add(new UnitModel(175, "特斯拉", @"teslas",@"тесла"));//165
            lstDftUM.Add(new UnitModel(176, "伏特/绝对温度", @"volts-per-degree-Kelvin",@"вольт-на-градус-кельвина"));//166
            lstDftUM.Add(new UnitModel(177, "伏特/米", @"volts-per-meter",@"вольт-на-метр"));//167
            lstDftUM.Add(new UnitModel(178, "韦伯", @"webers",@"вебер"));//168
            lstDftUM.Add(new UnitModel(179, "坎德拉", @"candelas",@"кандела"));//169
            lstDftUM.Add(new UnitModel(180, "坎德拉/平方米", @"candelas-per-square-meter",@"кандел-на-кв-метр"));//170
            lstDftUM.Add(new UnitModel(181, "绝对温度/小时", @"degrees-Kelvin-per-hour",@"градусы-кельвина-в-час"));//171
            lstDftUM.Add(new UnitModel(182, "绝对温度/分钟", @"degrees-Kelvin-per-minute",@"градусы-кельвина-в-минуту"));//172
            lstDftUM.Add(new UnitModel(183, "焦耳秒", @"joule-seconds",@"джоуль-секунды"));//173
            lstDftUM.Add(new UnitModel(184, "弧度/秒", @"radians-per-second",@"радиан-в-секунду"));//174
            lstDftUM.Add(new UnitModel(185, "平方米/牛顿", @"square-meters-per-Newton",@"кв-метр-на-ньютон"));//175
            lstDftUM.Add(new UnitModel(186, "千克/立方米", @"kilograms-per-cubic-meter",@"килограмм-на-куб-метр"));//176
            lstDftUM.Add(new UnitModel(187, "牛顿秒", @"newton-seconds",@"ньютон-секунды"));//177
            lstDftUM.Add(new UnitModel(188, "牛顿/米", @"newtons-per-meter",@"ньютон-на-метры"));//178
            lstDftUM.Add(new UnitModel(189, "瓦特/米/绝对温度", @"watts-per-meter-per-degree-Kelvin",@"ватт-на-метр-на-градус-кельвина"));//179
        }

        #endregion 私有方法
    }

    /// <summary>
    /// Holds one unit row: an id plus Chinese, English and Russian names, which UnitMgr returns
    /// from the ZH, default and RU branches of its culture switch.
    /// </summary>
    public class UnitModel
    {
        #region 构造函数

        /// <summary>
        /// Leaves UnitId at 0 and every name null until SetValue fills them, as RowLoad does one
        /// column at a time.
        /// </summary>
        public UnitModel()
        {
        }

        /// <summary>
        /// InitDftUnit uses this constructor to fill all four fields in one call.
        /// </summary>
        public UnitModel(UInt32 id, string cname, string ename, string rname)
        {
            SetValue(id, cname, ename, rname);
        }

        #endregion 构造函数

        #region 公共方法

        /// <summary>
        /// 由外部模块设置特定的值
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetValue(string name, string value)
        {
            // A null or empty column name or value is ignored and leaves the field unchanged.
            // Names are compared exactly, so "Id" or "enames" set nothing.
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
            {
                // Convert.ToUInt32 throws FormatException for non-numeric text and
                // OverflowException for negative or too-large values, such as "-1". The exception
                // propagates through RowLoad and DataLoad and stops the load partway, with earlier
                // rows already added.
                if (name == "id") UnitId = Convert.ToUInt32(value);
                if (name == "names") UnitCName = value;
                if (name == "ENames") UnitEName = value;
                if (name == "RNames") UnitRName = value;
            }
        }

        /// <summary>
        /// Unlike the column-name overload, this assigns all four fields unconditionally, including
        /// null or empty names.
        /// </summary>
        public void SetValue(UInt32 id, string cname, string ename, string rname)
        {
            this.UnitId = id;
            this.UnitCName = cname;
            this.UnitEName = ename;
            this.UnitRName = rname;
        }

        /// <summary>
        /// Writes the four fields to LogHelper as four separate info entries, each tagged with the
        /// UnitMgr type as its source.
        /// </summary>
        public void PrintValue()
        {
            LogHelper.Info(typeof(UnitMgr), "id:" + UnitId.ToString());
            LogHelper.Info(typeof(UnitMgr), "cname:" + UnitCName);
            LogHelper.Info(typeof(UnitMgr), "ename:" + UnitEName);
            LogHelper.Info(typeof(UnitMgr), "rname:" + UnitRName);
        }
        #endregion 公共方法

        #region 公共属性

        /// <summary>
        /// Id2Name and Id2NameShow compare this value with their uint argument, and Name2Id returns
        /// it.
        /// </summary>
        public UInt32 UnitId { get; set; }

        /// <summary>
        /// Chinese name, returned when the UI culture is "zh" or "zh-CN"; DataLoad fills it from
        /// the "names" column.
        /// </summary>
        public string UnitCName { get; set; }


        /// <summary>
        /// English name, returned for every culture other than Chinese and Russian, and the only
        /// name DftEName2CName compares; DataLoad fills it from "ENames".
        /// </summary>
        public string UnitEName { get; set; }


        /// <summary>
        /// Russian name, returned only when the UI culture name is exactly "ru"; DataLoad fills it
        /// from "RNames".
        /// </summary>
        public string UnitRName { get; set; }
        #endregion 公共属性
    }
}
