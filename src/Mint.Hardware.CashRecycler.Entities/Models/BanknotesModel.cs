/*
 * Holds a string-keyed count dictionary; the constructor stores the caller's dictionary itself,
 * not a copy.
 */
using System.Collections.Generic;

namespace Mint.Hardware.CashRecycler.Entities.Models
{
    public class BanknotesModel
    {
        public BanknotesModel(Dictionary<string, int> banknotes)
        {
            Banknotes = banknotes;
        }

        public Dictionary<string, int> Banknotes { get; set; }
    }
}
