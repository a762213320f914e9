/*
 * Note counts by key plus a total that is stored, not computed from them.
 */
using System.Collections.Generic;

namespace Mint.Hardware.CashRecycler.Entities.Models
{
    public class PayoutEmptyingResult
    {
        public Dictionary<string, int> NotesCounts { get; set; }

        public int TotalNotesInPayout { get; set; }
    }
}
