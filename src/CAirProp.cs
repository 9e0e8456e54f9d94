using System;

namespace nSysHelp
{
    /// <summary>
    /// Moist-air properties (psychrometrics).
    /// </summary>
    public static class CAirProp
    {
        /// <summary>
        /// Saturation pressure of water vapour in Pa at t in °C (Magnus form).
        /// </summary>
        static double Pws(double t)
        {
            return 610.94 * Math.Exp(17.625 * t / (t + 243.04));
        }

        /// <summary>
        /// From dry bulb db and wet bulb wb in °C at pressure p in Pa, gives the humidity ratio w
        /// (kg water / kg dry air) and the relative humidity rh in %. A wet bulb above the dry bulb
        /// can't be, so wb is then set to db.
        /// </summary>
        public static void humid(ref double db, ref double wb, double p, ref double w, ref double rh)
        {
            if (wb > db)
            {
                wb = db;
            }
            double pws = Pws(wb);
            double ws = 0.621945 * pws / (p - pws);
            w = ((2501 - 2.326 * wb) * ws - 1.006 * (db - wb)) / (2501 + 1.86 * db - 4.186 * wb);
            rh = p * w / (0.621945 + w) / Pws(db) * 100;
        }
    }
}
