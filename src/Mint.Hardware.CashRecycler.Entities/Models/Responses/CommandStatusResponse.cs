/*
 * Tells whether a command ran, with untyped details; the example ends its payment wait on it.
 */
using Mint.Hardware.CashRecycler.Entities.Interfaces;

namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class CommandStatusResponse : ICashRecyclerResponse
    {
        public bool IsOperationExecuted { get; set; }

        public object CommandInfo { get; set; }
    }
}
