/*
 * Connection state a recycler returns from Init, GetDeviceStatus and TestDevice.
 */
namespace Mint.Hardware.CashRecycler.Entities.Enums
{
    public enum CashRecyclerConnectionStatus
    {
        Disabled,
        Enabled,
        DeviceError,
    }
}
