namespace Mint.Hardware.CashRecycler.Entities.Interfaces
{
    /// <summary>What a cash recycler reports to its caller through OnResponse.</summary>
    public interface ICashRecyclerResponse
    {
    }
}
