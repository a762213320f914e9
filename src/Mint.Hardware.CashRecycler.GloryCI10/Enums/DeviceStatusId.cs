/*
 * Eight device states with explicit values 0 through 7.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum DeviceStatusId
    {
        /// <summary>
        /// Zero, and so the default value, is the internal-error state.
        /// </summary>
        Status_Internal_Error = 0,
        Status_Idle = 1,
        Status_Counting = 2,
        Status_Using_Own = 3,
        Status_Busy = 4,
        Status_Error = 5,
        Status_Error_Communication = 6,
        Status_Dll_Initialize_Busy = 7,
    }
}
