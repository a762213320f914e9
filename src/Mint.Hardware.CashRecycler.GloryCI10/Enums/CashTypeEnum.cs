/*
 * Eleven cash-information kinds, numbered consecutively from 1 to 11.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum CashTypeEnum
    {
        /// <summary>
        /// Because numbering starts at 1, a default, zero-valued CashTypeEnum names no member.
        /// </summary>
        CashInInformation = 1,
        CashOutInformation = 2,
        DeviceInternalInventory = 3,
        DispensepableInventory = 4,
        DenominationControl = 5,
        PaymentDenomination = 6,
        VerificationDenomination = 7,
        CashOutInformationToCOFB = 8,
        MixStackerToExit = 9,
        IFColectionCasetteToExit = 10,
        VerifyCollectWithIFColectionCassetteOption = 11,
    }
}
