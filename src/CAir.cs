/*
 * Holds one air state (dry-bulb and wet-bulb temperature, relative humidity, pressure, flow rate)
 * in public fields, with wrapper properties that place them in a property grid under the "Air
 * Condition" group. The inherited Inlet, Outlet, FlowRatio and RefCharge members are overridden
 * only to hide them from that grid. The two-argument constructor derives RH from the two
 * temperatures through CAirProp.humid.
 */
using System;
using System.Windows.Forms;
using nPropertyGrid;
using nConfigOption;
using nSysHelp;

namespace SSim
{
    /// <summary>
    /// With this attribute, serialization that honours it stores the public fields below, since the
    /// properties add no state of their own.
    /// </summary>
    [Serializable()]
    public class CAir : CItem
    {
        /// <summary>
        /// The p-prefixed properties below read and write these fields directly with no checks, so
        /// any value is accepted, including negative numbers or NaN.
        /// </summary>
        public double DB;
        public double WB;
        public double RH;
        public double Pres;
        public double Flowrate;

        /// <summary>
        /// DisplayName and Category set the row label and group in the property grid, and the
        /// Korean Description text is shown as help for the selected row.
        /// </summary>
        [System.ComponentModel.Description("건구온도 입니다.")]
        [System.ComponentModel.DisplayName("Dry Bulb T.")]
        [System.ComponentModel.Category("Air Condition")]
        public double pDB
        {
            get
            {
                return DB;
            }
            set
            {
                DB = value;
            }
        }

        [System.ComponentModel.Category("Air Condition")]
        [System.ComponentModel.DisplayName("Wet Bulb T.")]
        [System.ComponentModel.Description("습구온도 입니다.")]
        public double pWB
        {
            get
            {
                return WB;
            }
            set
            {
                WB = value;
            }
        }


        [System.ComponentModel.DisplayName("Relative humidity")]
        [System.ComponentModel.Description("상대습도 입니다.")]
        [System.ComponentModel.Category("Air Condition")]
        public double pRH
        {
            get
            {
                return RH;
            }
            set
            {
                RH = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps pressure out of the grid, so it can only be set in code, and
        /// neither constructor sets it.
        /// </summary>
        [System.ComponentModel.Category("Air Condition")]
        [System.ComponentModel.DisplayName("Barometric pressure")]
        [System.ComponentModel.Description("온도 입니다.\n계산된 온도입니다.")]
        [System.ComponentModel.Browsable(false)]
        public double pPres
        {
            get
            {
                return Pres;
            }
            set
            {
                Pres = value;
            }
        }


        [System.ComponentModel.Description("풍량 입니다.")]
        [System.ComponentModel.Category("Air Condition")]
        [System.ComponentModel.DisplayName("Air flowrate")]
        public double pFlowrate
        {
            get
            {
                return Flowrate;
            }
            set
            {
                Flowrate = value;
            }
        }

        /// <summary>
        /// get and set pass straight through to the base, so behaviour is unchanged and only grid
        /// visibility differs, as with the three overrides after it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override State Inlet
        {
            get
            {
                return base.Inlet;
            }
            set
            {
                base.Inlet = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override State Outlet
        {
            get
            {
                return base.Outlet;
            }
            set
            {
                base.Outlet = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override double FlowRatio
        {
            get
            {
                return base.FlowRatio;
            }
            set
            {
                base.FlowRatio = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override double RefCharge
        {
            get
            {
                return base.RefCharge;
            }
            set
            {
                base.RefCharge = value;
            }
        }


        /// <summary>
        /// Leaves all five air fields at zero.
        /// </summary>
        public CAir() : base() { }

        /// <summary>
        /// RH is the only derived value, while Pres and Flowrate stay zero, so callers must set
        /// them afterwards.
        /// </summary>
        public CAir(double db, double wb)
        {
            DB = db;
            WB = wb;
            // Pressure is fixed at 101325 Pa, standard atmosphere, not taken from Pres, which
            // stays zero here. Only the last output is kept, as RH; the humidity ratio is dropped.
            double humidityRatio = 0;
            // DB and WB are passed by ref, so anything humid writes back to them replaces the
            // values just assigned.
            CAirProp.humid(ref DB, ref WB, 101325, ref humidityRatio, ref RH);
        }


    }



}
