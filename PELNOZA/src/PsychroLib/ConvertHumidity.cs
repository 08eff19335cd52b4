/*
 * Declares two plain property holders with no behaviour: FuncArgs, which describes an argument
 * with its id, name, data type, typed defaults, unit, precision and group, and PsychrometricValue,
 * which bundles the moist-air quantities named in its comments.
 */
using PsychroLib;

public class FuncArgs
{
    public string id { get; set; }
    public string name { get; set; }
    public string dataType { get; set; }
    /// <summary>
    /// Only the float default is typed as a number. The bool and enum defaults, and precision, are
    /// kept as strings.
    /// </summary>
    public double DefdFloat { get; set; }
    public string DefbBool { get; set; }
    public string DefiEnum { get; set; }
    public string unit { get; set; }
    public string precision { get; set; }
    public string group { get; set; }
}

namespace PsychroLib
{
    /// <summary>
    /// 湿度转换类
    /// </summary>
    public class PsychrometricValue
    {
        //空气干球温度
        public double TDryBulb { get; set; }
        //空气湿球温度
        public double TWetBulb { get; set; }
        //大气压
        public double Pressure { get; set; }
        //绝对湿度
        public double HumRatio { get; set; }
        //空气露点温度
        public double TDewPoint { get; set; }
        //相对湿度
        public double RelHum { get; set; }
        //空气水蒸气的饱和空气压力
        public double VapPres { get; set; }
        //空气焓
        public double MoistAirEnthalpy { get; set; }
        //空气比容（湿空气的体积）
        public double MoistAirVolume { get; set; }
        //Degree of saturation with respect to water
        public double DegreeOfSaturation { get; set; }
    }
}
