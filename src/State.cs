using System;

namespace SSim
{
    /// <summary>
    /// The state of the fluid at an item's inlet or outlet.
    /// </summary>
    [Serializable()]
    public class State
    {
    }
}
