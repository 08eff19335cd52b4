/*
 * Records the last seen date and time fields from year down to second, plus run-time totals and a
 * trigger flag. All start at zero or false.
 */
using System.Web;

namespace PELNOZA
{
    //系统时间对象实例化
    public class SysLogic
    {
        public SysLogic()
        {
        }
        public int last_year { get; set; } //上次的年
        public int last_month { get; set; }//上次的月
        public int last_day { get; set; }//上次的日
        public int last_hour { get; set; }//上次的小时
        public int last_minutes { get; set; }//上次的分钟
        public int last_second { get; set; }//上次的秒
        public double last_runtime { get; set; }
        public bool last_trigSet { get; set; }
        public double runtime { get; set; } //运行时间累积 单位为秒
        public double start_runtime { get; set; }
    }
}
