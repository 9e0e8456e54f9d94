using System;

namespace SSim
{
    /// <summary>
    /// The base of every item of a system.
    /// </summary>
    [Serializable()]
    public class CItem
    {
        public virtual State Inlet { get; set; }
        public virtual State Outlet { get; set; }
        public virtual double FlowRatio { get; set; }
        public virtual double RefCharge { get; set; }
    }
}
