/*
 * Names the normal result, zero, among Glory CI-10 result flags.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum Resultflag
    {
        RESULT_NORMAL = 0,
    }
}
