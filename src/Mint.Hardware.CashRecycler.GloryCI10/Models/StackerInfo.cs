using Mint.Hardware.CashRecycler.GloryCI10.Enums;

namespace Mint.Hardware.CashRecycler.GloryCI10.Models
{
    /// <summary>Which denomination a recycling stacker of a unit holds.</summary>
    public class StackerInfo
    {
        public DevId DevId { get; set; }

        public DevicePositionIdEnum DevicePosition { get; set; }

        public string Denomination { get; set; }
    }
}
