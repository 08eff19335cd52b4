// Stands in for PsychroLib's Psychrometrics class (outside code): the psychrometric relations of the ASHRAE Handbook Fundamentals (2017, ch. 1) for the calls CCTInst makes.
using System;

namespace PsychroLib
{
    /// <summary>
    /// Moist-air relations. SI: temperatures in °C, pressures in Pa, humidity ratio in kg/kg,
    /// enthalpy in J/kg, altitude in m. IP: °F, psi, lb/lb, Btu/lb, ft.
    /// </summary>
    public class Psychrometrics
    {
        private const double RatioMolecularWeight = 0.621945;   // M_water / M_dry_air
        private readonly UnitSystem units;

        public Psychrometrics(UnitSystem units)
        {
            this.units = units;
        }

        private bool IsIP { get { return units == UnitSystem.IP; } }
        private double ToC(double t) { return IsIP ? (t - 32) / 1.8 : t; }
        private double FromC(double t) { return IsIP ? t * 1.8 + 32 : t; }
        private double ToPa(double p) { return IsIP ? p * 6894.757 : p; }

        /// <summary>Standard atmosphere pressure at an altitude (eq. 3).</summary>
        public double GetStandardAtmPressure(double altitude)
        {
            if (IsIP)
                return 14.696 * Math.Pow(1 - 6.8754e-6 * altitude, 5.2559);
            return 101325 * Math.Pow(1 - 2.25577e-5 * altitude, 5.2559);
        }

        /// <summary>Saturation vapour pressure in Pa over ice below the triple point, over water above (eqs. 5, 6).</summary>
        private static double SatVapPresSI(double tC)
        {
            double t = tC + 273.15;
            double lnPws = tC < 0.01
                ? -5.6745359e3 / t + 6.3925247 - 9.6778430e-3 * t + 6.2215701e-7 * t * t + 2.0747825e-9 * Math.Pow(t, 3) - 9.4840240e-13 * Math.Pow(t, 4) + 4.1635019 * Math.Log(t)
                : -5.8002206e3 / t + 1.3914993 - 4.8640239e-2 * t + 4.1764768e-5 * t * t - 1.4452093e-8 * Math.Pow(t, 3) + 6.5459673 * Math.Log(t);
            return Math.Exp(lnPws);
        }

        /// <summary>Dew point in °C of a vapour pressure in Pa: the saturation curve solved by bisection.</summary>
        private static double DewPointSI(double vapPresPa)
        {
            double lo = -100, hi = 200;
            for (int i = 0; i < 100 && hi - lo > 1e-9; i++)
            {
                double mid = (lo + hi) / 2;
                if (SatVapPresSI(mid) < vapPresPa) lo = mid; else hi = mid;
            }
            return (lo + hi) / 2;
        }

        /// <summary>Humidity ratio from vapour pressure (eq. 20); both pressures in Pa.</summary>
        private static double HumRatioSI(double vapPres, double pressure)
        {
            return RatioMolecularWeight * vapPres / (pressure - vapPres);
        }

        public double GetTDewPointFromRelHum(double tDryBulb, double relHum)
        {
            return FromC(DewPointSI(relHum * SatVapPresSI(ToC(tDryBulb))));
        }

        public double GetHumRatioFromRelHum(double tDryBulb, double relHum, double pressure)
        {
            return HumRatioSI(relHum * SatVapPresSI(ToC(tDryBulb)), ToPa(pressure));
        }

        public double GetHumRatioFromTDewPoint(double tDewPoint, double pressure)
        {
            return HumRatioSI(SatVapPresSI(ToC(tDewPoint)), ToPa(pressure));
        }

        public double GetRelHumFromHumRatio(double tDryBulb, double humRatio, double pressure)
        {
            double vapPres = ToPa(pressure) * humRatio / (RatioMolecularWeight + humRatio);
            return vapPres / SatVapPresSI(ToC(tDryBulb));
        }

        /// <summary>Moist air enthalpy (eq. 30): J/kg in SI, Btu/lb in IP.</summary>
        public double GetMoistAirEnthalpy(double tDryBulb, double humRatio)
        {
            if (IsIP)
                return 0.240 * tDryBulb + humRatio * (1061 + 0.444 * tDryBulb);
            return (1.006 * tDryBulb + humRatio * (2501 + 1.86 * tDryBulb)) * 1000;
        }

        /// <summary>Humidity ratio from dry- and wet-bulb temperatures (eqs. 33, 35).</summary>
        public double GetHumRatioFromTWetBulb(double tDryBulb, double tWetBulb, double pressure)
        {
            return HumRatioFromTWetBulbSI(ToC(tDryBulb), ToC(tWetBulb), ToPa(pressure));
        }

        private static double HumRatioFromTWetBulbSI(double t, double twb, double p)
        {
            double wsStar = HumRatioSI(SatVapPresSI(twb), p);
            if (twb >= 0)
                return ((2501 - 2.326 * twb) * wsStar - 1.006 * (t - twb)) / (2501 + 1.86 * t - 4.186 * twb);
            return ((2830 - 0.24 * twb) * wsStar - 1.006 * (t - twb)) / (2830 + 1.86 * t - 2.1 * twb);
        }

        /// <summary>Wet-bulb temperature from humidity ratio: eqs. 33/35 solved by bisection between dew point and dry bulb.</summary>
        public double GetTWetBulbFromHumRatio(double tDryBulb, double humRatio, double pressure)
        {
            double t = ToC(tDryBulb), p = ToPa(pressure);
            double w = Math.Max(humRatio, 1e-7);
            double hi = t;
            double lo = DewPointSI(p * w / (RatioMolecularWeight + w));
            double twb = (lo + hi) / 2;
            for (int i = 0; i < 100 && hi - lo > 1e-9; i++)
            {
                twb = (lo + hi) / 2;
                if (HumRatioFromTWetBulbSI(t, twb, p) > w) hi = twb; else lo = twb;
            }
            return FromC(twb);
        }
    }
}
