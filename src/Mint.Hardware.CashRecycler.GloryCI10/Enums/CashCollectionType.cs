/*
 * Two collection directions, numbered 0 and 1 with explicit values.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum CashCollectionType
    {
        InDispenser = 0,
        OutDispenser = 1,
    }
}
