/*
 * Drives a cash recycler through a BrueBox client. Each operation method builds one request
 * stamped with the service's id and sequence number and returns the raw response. The query
 * methods read inventory through GloryService.Instance() and turn device denominations into
 * display labels. Money crosses the boundary in scaled integer units, so amounts and face values
 * are multiplied by _multiplier on the way out and divided by it on the way back. The int-based
 * PermitDenomination and ProhibitDenomination overloads read inventory to get a currency code,
 * then delegate to their array overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mint.Hardware.CashRecycler.Entities.Models;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;
using BrueBoxService;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;
using Mint.Hardware.CashRecycler.GloryCI10.Models;

namespace Mint.Hardware.CashRecycler.GloryCI10.Services
{
    /// <summary>
    /// Holds no per-operation state: every method reads only the fields set at construction, so one
    /// instance can issue any sequence of the operations below.
    /// </summary>
    public class GloryPaymentService
    {
        /// <summary>
        /// Every device operation goes through this client. It is passed in rather than created
        /// here, so its lifetime belongs to the caller.
        /// </summary>
        private readonly BrueBoxPortTypeClient _brueBoxClient;

        private readonly string _seqNo;

        /// <summary>
        /// Set from the same constructor argument as _seqNo, so every request sends equal Id and
        /// SeqNo values.
        /// </summary>
        private readonly string _id;

        /// <summary>
        /// Scale factor between caller amounts and device units, for example 100 turns 12.50 into
        /// 1250. It is public and read on each call, so changing it affects every later conversion
        /// in both directions.
        /// </summary>
        public int _multiplier;

        public GloryPaymentService(BrueBoxPortTypeClient brueBoxClient, string seqNo, int multiplier)
        {
            this._id = seqNo;
            this._seqNo = seqNo;
            this._multiplier = multiplier;
            this._brueBoxClient = brueBoxClient;
        }

        public async Task<ChangeOperationResponse> Change(double amount)
        {
            // Scales, then rounds to a whole unit using Math.Round's default midpoint-to-even
            // rule. With multiplier 100, 0.125 becomes 12.5 and rounds to 12, while 0.375 becomes
            // 37.5 and rounds to 38.
            amount = Math.Round(amount * this._multiplier);
            // The amount goes out as the rounded double's string form, for example "1250", with
            // option type "0".
            ChangeOperationResponse result = await this._brueBoxClient.ChangeOperationAsync(
                new ChangeRequestType
                {
                    Amount = amount.ToString(),
                    Id = this._id,
                    SeqNo = this._seqNo,
                    Option = new CashinOptionType
                    {
                        type = "0"
                    },
                });

            return result;
        }

        public async Task<ChangeCancelOperationResponse> ChangeCancel()
        {
            // Sends no amount, only the ids and option type "1", unlike the "0" that Change and
            // StartCashIn send.
            ChangeCancelOperationResponse result = await this._brueBoxClient.ChangeCancelOperationAsync(
                new ChangeCancelRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                    Option = new CashinOptionType
                    {
                        type = "1"
                    },
                });

            return result;
        }

        public async Task<StartCashinOperationResponse> StartCashIn()
        {
            StartCashinOperationResponse result = await this._brueBoxClient.StartCashinOperationAsync(
                new StartCashinRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                    Option = new CashinOptionType
                    {
                        type = "0"
                    },
                });

            return result;
        }

        public async Task<EndCashinOperationResponse> EndCashIn()
        {
            // Carries only Id and SeqNo, with no option block, and the same holds for
            // CancelCashIn.
            EndCashinOperationResponse result = await this._brueBoxClient.EndCashinOperationAsync(
                new EndCashinRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                });

            return result;
        }

        public async Task<CashinCancelOperationResponse> CancelCashIn()
        {
            CashinCancelOperationResponse result = await this._brueBoxClient.CashinCancelOperationAsync(
                new CashinCancelRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                });

            return result;
        }

        /// <summary>
        /// The denominations are passed through untouched, so their fv values must already be in
        /// scaled device units. The cash block is tagged with CashTypeEnum.CashOutInformation sent
        /// as its integer string.
        /// </summary>
        public async Task<CashoutOperationResponse> CashOut(DenominationType[] denominations)
        {
            CashoutOperationResponse result = await this._brueBoxClient.CashoutOperationAsync(
                new CashoutRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                    Cash = new CashType
                    {
                        type = ((int)CashTypeEnum.CashOutInformation).ToString(),
                        Denomination = denominations,
                    }
                });

            return result;
        }

        public async Task<EnableDenomResponse> PermitDenomination(DenominationType[] denominations)
        {
            // Same payload shape as the DisableDenom call in ProhibitDenomination, tagged with
            // CashTypeEnum.DenominationControl. Only the operation invoked differs.
            EnableDenomResponse result = await this._brueBoxClient.EnableDenomOperationAsync(
                new EnableDenomRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                    Cash = new CashType
                    {
                        type = ((int)CashTypeEnum.DenominationControl).ToString(),
                        Denomination = denominations,
                    }
                });

            return result;
        }

        public async Task<EnableDenomResponse> PermitDenomination(int fv)
        {
            // Inventory is read here only to borrow a currency code for the new entries.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("0");

            // Takes the code from the first denomination of the first Cash entry. If either array
            // is empty, an IndexOutOfRangeException is thrown before any request is sent.
            string currencyCode = inventoryResponse.InventoryResponse.Cash[0].Denomination[0].cc;

            DenominationType[] denominations = new []
            {
                new DenominationType
                {
                    cc = currencyCode,
                    devid = ((int)DevId.BillReceiver).ToString(),
                    fv = (fv * this._multiplier).ToString(),
                    Piece = "0",
                    Status = "0",
                }
            };

            // Delegates to the array overload, so the request shape is defined in one place.
            EnableDenomResponse result = await this.PermitDenomination(denominations);

            return result;
        }

        public async Task<EnableDenomResponse> PermitDenomination(int[] fvs)
        {
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("0");

            string currencyCode = inventoryResponse.InventoryResponse.Cash[0].Denomination[0].cc;

            // One entry per input value, in input order. An empty fvs still reads inventory and
            // then sends an empty denomination array.
            DenominationType[] denominations = new DenominationType[fvs.Length];
            for (int denominationIndex = 0; denominationIndex < fvs.Length; denominationIndex++)
            {
                // Every entry gets the bill receiver device id and the single currency code read
                // above.
                denominations[denominationIndex] = new DenominationType
                {
                    cc = currencyCode,
                    devid = ((int)DevId.BillReceiver).ToString(),
                    fv = (fvs[denominationIndex] * this._multiplier).ToString(),
                    Piece = "0",
                    Status = "0",
                };
            }

            EnableDenomResponse result = await this.PermitDenomination(denominations);

            return result;
        }

        public async Task<DisableDenomResponse> ProhibitDenomination(DenominationType[] denominations)
        {
            DisableDenomResponse result = await this._brueBoxClient.DisableDenomOperationAsync(
                new DisableDenomRequestType
                {
                    Id = this._id,
                    SeqNo = this._seqNo,
                    Cash = new CashType
                    {
                        type = ((int)CashTypeEnum.DenominationControl).ToString(),
                        Denomination = denominations,
                    }
                });

            return result;
        }

        public async Task<DisableDenomResponse> ProhibitDenomination(int fv)
        {
            // Mirrors PermitDenomination(int): it reads inventory for the currency, builds one
            // scaled bill-receiver entry and delegates to the array overload.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("0");

            string currencyCode = inventoryResponse.InventoryResponse.Cash[0].Denomination[0].cc;

            DenominationType[] denominations = new DenominationType[]
            {
                new DenominationType
                {
                    cc = currencyCode,
                    devid = ((int)DevId.BillReceiver).ToString(),
                    fv = (fv * this._multiplier).ToString(),
                    Piece = "0",
                    Status = "0",
                }
            };

            DisableDenomResponse result = await this.ProhibitDenomination(denominations);

            return result;
        }

        public async Task<DisableDenomResponse> ProhibitDenomination(int[] fvs)
        {
            // Mirrors PermitDenomination(int[]), but the result goes to the disable operation.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("0");

            string currencyCode = inventoryResponse.InventoryResponse.Cash[0].Denomination[0].cc;

            DenominationType[] denominations = new DenominationType[fvs.Length];
            for (int i = 0; i < fvs.Length; i++)
            {
                denominations[i] = new DenominationType
                {
                    cc = currencyCode,
                    devid = ((int)DevId.BillReceiver).ToString(),
                    fv = (fvs[i] * this._multiplier).ToString(),
                    Piece = "0",
                    Status = "0",
                };
            }

            DisableDenomResponse result = await this.ProhibitDenomination(denominations);

            return result;
        }

        public async Task<UpdateManualDepositTotalOperationResponse> ManualCashIn(string amount)
        {
            // The amount string is sent exactly as given. Unlike Change, nothing multiplies or
            // rounds it, so callers must pass device units.
            UpdateManualDepositTotalOperationResponse result =
                await this._brueBoxClient.UpdateManualDepositTotalOperationAsync(
                    new UpdateManualDepositTotalRequestType
                    {
                        Id = this._id,
                        SeqNo = this._seqNo,
                        Amount = amount
                    });

            return result;
        }

        public async Task<RefreshSalesTotalOperationResponse> RefreshSalesTotal(string amount)
        {
            // As in ManualCashIn, the amount is forwarded without scaling.
            RefreshSalesTotalOperationResponse result =
                await this._brueBoxClient.RefreshSalesTotalOperationAsync(
                    new RefreshSalesTotalRequestType
                    {
                        Id = this._id,
                        SeqNo = this._seqNo,
                        Amount = amount
                    });

            return result;
        }

        public async Task<SetExchangeRateOperationResponse> SetExchangeRate()
        {
            ExchangeRateType[] exchangeRates = new[]
            {
                new ExchangeRateType
                {
                    // The method takes no arguments, so it always sends this single fixed rate of
                    // 30 from UAH to EUR.
                    Rate = "30",
                    @from = "UAH",
                    to = "EUR",
                }
            };

            SetExchangeRateOperationResponse result =
                await this._brueBoxClient.SetExchangeRateOperationAsync(
                    new SetExchangeRateRequestType
                    {
                        Id = this._id,
                        SeqNo = this._seqNo,
                        ExchangeRateSetting = exchangeRates
                    });

            return result;
        }

        public async Task<SetRestrictionOperationResponse> SetRestriction()
        {
            RestrictionType[] restriction = new[]
            {
                new RestrictionType
                {
                    // Sends one restriction entry whose only set field is stacker "1".
                    stacker = "1",
                }
            };

            SetRestrictionOperationResponse result =
                await this._brueBoxClient.SetRestrictionOperationAsync(
                    new SetRestrictionRequestType
                    {
                        Id = this._id,
                        SeqNo = this._seqNo,
                        Restrictions = restriction
                    });

            return result;
        }

        public async Task<Dictionary<string, int>> GetCollectedMoney()
        {
            // Uses inventory query "2". When the response has no Cash array, null is returned
            // rather than an empty dictionary, so callers must handle both.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("2");

            if (inventoryResponse.InventoryResponse.Cash == null)
            {
                return null;
            }

            // Passes the first Cash entry's denominations to Collect, where ?. guards only a null
            // element, and then reads the first Cash entry of the collect response.
            DenominationType[] denominationsType =
                (await GloryService.Instance().Incassation.Collect(
                    inventoryResponse.InventoryResponse.Cash[0]?.Denomination)).CollectResponse.Cash[0].Denomination;

            Dictionary<string, int> collectedMoney = new Dictionary<string, int>();

            if (denominationsType != null)
            {
                foreach (DenominationType item in denominationsType)
                {
                    // Builds the label from the face value divided back by the multiplier. With
                    // multiplier 100, fv "5000" and cc "EUR" give "50 EUR", and a coin-device
                    // entry gets " (coin)" appended. The double formats with the current culture.
                    string type = (double.Parse(item.fv) / this._multiplier) + " " + item.cc + (item.devid == ((int)DevId.CoinReceiver).ToString() ? " (coin)" : "");
                    int piece = int.Parse(item.Piece);

                    if (piece > 0)
                    {
                        // Entries with zero pieces are skipped. Dictionary.Add throws
                        // ArgumentException if two entries produce the same label.
                        collectedMoney.Add(type, piece);
                    }
                }
            }

            return collectedMoney;
        }

        /// <summary>
        /// Makes no device call: it only reshapes an end-of-replenishment response. It returns a
        /// list, so entries sharing a label stay separate.
        /// </summary>
        public List<DenominationModel> GetInsertedMoney(EndReplenishmentFromEntranceOperationResponse response)
        {
            // In this response Cash is a single object, not an array, so there is no index step.
            DenominationType[] denominationsType = response.EndReplenishmentFromEntranceResponse.Cash.Denomination;
            List<DenominationModel> insertedMoney = new List<DenominationModel>();

            if (denominationsType != null)
            {
                foreach (DenominationType item in denominationsType)
                {
                    string type = (double.Parse(item.fv) / this._multiplier) + " " + item.cc + (item.devid == ((int)DevId.CoinReceiver).ToString() ? " (coin)" : "");
                    int piece = int.Parse(item.Piece);

                    if (piece > 0)
                    {
                        insertedMoney.Add(new DenominationModel { Denomination = type, Count = piece });
                    }
                }
            }

            return insertedMoney;
        }

        public async Task<PayoutInfoResponse> GetCassetteInfo()
        {
            PayoutInfoResponse cassetteInfo = new PayoutInfoResponse
            {
                PayoutInfo = new List<MoneyModel>(),
            };

            // Inventory query "3" returns cash units, which are grouped by device.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("3");

            // Looks only at the first cash unit group and keeps units whose unitno is one of the
            // five listed strings.
            List<CashUnitType> cassetteUnits = inventoryResponse.InventoryResponse.CashUnits[0].CashUnit.Where(d =>
                d.unitno == "4056" ||
                d.unitno == "4057" ||
                d.unitno == "4058" ||
                d.unitno == "4059" ||
                d.unitno == "4060")
            .ToList();

            if (cassetteUnits != null)
            {
                foreach (CashUnitType item in cassetteUnits)
                {
                    // A unit can hold several denominations, and each is handled separately.
                    foreach (DenominationType denominationType in item.Denomination)
                    {
                        int piece = int.Parse(denominationType.Piece);
                        string type = (double.Parse(denominationType.fv) / this._multiplier) + " " + denominationType.cc + (denominationType.devid == ((int)DevId.CoinReceiver).ToString() ? " (coin)" : "");
                        // Re-reads the leading number from the label. Convert.ToDecimal and the
                        // double's ToString both use the current culture, so the round trip
                        // agrees. Zero face values are then dropped.
                        decimal fv = Convert.ToDecimal(type.Split(' ')[0]);

                        if (fv != 0)
                        {
                            // Merges entries by label. For example, two units holding "20 EUR"
                            // with 15 and 5 pieces and max "100" each yield one entry with Count
                            // 20 and MaxCount 200.
                            MoneyModel moneyModel = cassetteInfo.PayoutInfo.FirstOrDefault(d => d.Denomination == type);

                            if (moneyModel == null)
                            {
                                cassetteInfo.PayoutInfo.Add(new MoneyModel
                                {
                                    Denomination = type,
                                    Count = piece,
                                    MaxCount = int.Parse(item.max),
                                });
                            }
                            else
                            {
                                int index = cassetteInfo.PayoutInfo.IndexOf(moneyModel);
                                cassetteInfo.PayoutInfo[index].Count += piece;
                                // A unit's max is added once for each of its denominations that
                                // matches an existing label.
                                cassetteInfo.PayoutInfo[index].MaxCount += int.Parse(item.max);
                            }
                        }
                    }
                }
            }

            return cassetteInfo;
        }

        public async Task<Dictionary<string, int>> GetAllMoney()
        {
            // Inventory query "1" supplies the denomination list summarised here.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("1");

            // Reads the first Cash entry. An empty Cash array throws IndexOutOfRangeException
            // before the null check below.
            DenominationType[] denominationsType = inventoryResponse.InventoryResponse.Cash[0].Denomination;

            Dictionary<string, int> allMoney = new Dictionary<string, int>();

            if (denominationsType != null)
            {
                foreach (DenominationType item in denominationsType)
                {
                    int piece = int.Parse(item.Piece);

                    if (piece > 0)
                    {
                        // The label is built only for counted entries. A duplicate label makes
                        // Dictionary.Add throw ArgumentException.
                        string type = (double.Parse(item.fv) / this._multiplier) + " " + item.cc + (item.devid == ((int)DevId.CoinReceiver).ToString() ? " (coin)" : "");
                        allMoney.Add(type, piece);
                    }
                }
            }

            return allMoney;
        }

        public async Task<PayoutInfoResponse> GetPayableInfo()
        {
            List<MoneyModel> payoutInfo = new List<MoneyModel>();

            // Uses the same inventory query "3" as GetCassetteInfo, but a different set of units.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("3");

            // Bill units are taken by position from the first group and filtered to the three
            // listed unit numbers.
            List<CashUnitType> payableBills = inventoryResponse.InventoryResponse.CashUnits[0].CashUnit.Where(c =>
                        c.unitno == "4043" ||
                        c.unitno == "4044" ||
                        c.unitno == "4045")
                .ToList();

            // Coin units are taken from the second group by position, keeping only units with
            // exactly one denomination. A response with fewer than two groups throws.
            List<CashUnitType> payableCoins = inventoryResponse.InventoryResponse.CashUnits[1].CashUnit.Where(c =>
                        c.Denomination.Length == 1)
                .ToList();

            // Bills are merged first, so bill entries appear before coin entries in the result.
            payableBills.AddRange(payableCoins);

            foreach (CashUnitType item in payableBills)
            {
                // Only the first denomination of each unit is read, which matches the
                // single-denomination filter used for coins.
                string type = (double.Parse(item.Denomination[0].fv) / this._multiplier) + " " + item.Denomination[0].cc + (item.Denomination[0].devid == ((int)DevId.CoinReceiver).ToString() ? " (coin)" : "");
                int piece = int.Parse(item.Denomination[0].Piece);

                // Same merge-by-label rule as GetCassetteInfo: counts and unit maxima add up under
                // one entry.
                MoneyModel moneyModel = payoutInfo.FirstOrDefault(m => m.Denomination == type);
                if (moneyModel == null)
                {
                    payoutInfo.Add(new MoneyModel
                    {
                        Denomination = type,
                        Count = piece,
                        MaxCount = int.Parse(item.max),
                    });
                }
                else
                {
                    int index = payoutInfo.IndexOf(moneyModel);
                    payoutInfo[index].Count += piece;
                    payoutInfo[index].MaxCount += int.Parse(item.max);
                }
            }

            PayoutInfoResponse response = new PayoutInfoResponse
            {
                PayoutInfo = payoutInfo
            };

            return response;
        }

        public List<StackerInfo> GetStackersInfo()
        {
            // Blocks the calling thread until the async version finishes. Task.Wait wraps any
            // failure in an AggregateException.
            Task<List<StackerInfo>> task = this.GetStackersInfoAsync();
            task.Wait();

            return task.Result;
        }

        public async Task<List<StackerInfo>> GetStackersInfoAsync()
        {
            // Waits on a GloryService instance, created with a 100 ms timeout argument, for a
            // ready status with a 60000 argument before reading inventory.
            await GloryService.Instance(timeoutMilliseconds: 100)
                .WaitForReadyStatus(60000);

            List<StackerInfo> stackerInfo = new List<StackerInfo>();

            InventoryOperationResponse result = await GloryService.Instance().Information.Inventory("3");
            // Any result other than RESULT_NORMAL returns null instead of a partial list.
            if (result.InventoryResponse.result != ((int)Resultflag.RESULT_NORMAL).ToString())
            {
                return null;
            }

            // Unlike the other queries, device groups are found by devid rather than by position,
            // so their order in the response does not matter.
            CashUnitsType billReceiver = result.InventoryResponse.CashUnits.FirstOrDefault(
                d => d.devid == ((int)DevId.BillReceiver).ToString());

            // If the bill group or unit is missing, the ?. chain leaves the values null.
            // Convert.ToInt32 of a null string is 0, so the label becomes "0.00" followed by a
            // space and no currency.
            CashUnitType cps1 = billReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4043");
            // The value is divided as a decimal, rounded to two places and printed with F2. With
            // fv "500" and multiplier 100, the label is "5.00 EUR".
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.BillReceiver,
                DevicePosition = DevicePositionIdEnum.CPS1_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps1?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps1?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps2 = billReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4044");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.BillReceiver,
                DevicePosition = DevicePositionIdEnum.CPS2_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps2?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps2?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps3 = billReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4045");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.BillReceiver,
                DevicePosition = DevicePositionIdEnum.CPS3_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps3?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps3?.Denomination.FirstOrDefault()?.cc}",
            });

            // The bill receiver and coin receiver both use unit numbers 4043 to 4045, so the
            // device group decides which position each entry reports.
            CashUnitsType coinReceiver = result.InventoryResponse.CashUnits.FirstOrDefault(
                d => d.devid == ((int)DevId.CoinReceiver).ToString());

            CashUnitType cps4 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4043");
            // Coin positions continue in a fixed order: 4043 to 4048 map to CPS1 to CPS6, then
            // 4054 and 4055 map to CPS7 and CPS8. A normal result therefore always returns 11
            // entries, 3 bill then 8 coin.
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS1_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps4?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps4?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps5 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4044");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS2_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps5?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps5?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps6 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4045");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS3_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps6?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps6?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps7 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4046");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS4_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps7?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps7?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps8 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4047");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS5_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps8?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps8?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps9 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4048");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS6_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps9?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps9?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps10 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4054");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS7_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps10?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps10?.Denomination.FirstOrDefault()?.cc}",
            });

            CashUnitType cps11 = coinReceiver?.CashUnit.FirstOrDefault(
                c => c.unitno == "4055");
            stackerInfo.Add(new StackerInfo
            {
                DevId = DevId.CoinReceiver,
                DevicePosition = DevicePositionIdEnum.CPS8_Counter,
                Denomination = $"{Math.Round(Convert.ToInt32(cps11?.Denomination.FirstOrDefault()?.fv) / (decimal)this._multiplier, 2):F2} {cps11?.Denomination.FirstOrDefault()?.cc}",
            });

            return stackerInfo;
        }

        public async Task<List<DenominationModel>> GetPayableNominalsInfo()
        {
            // Runs the same inventory query "2" as GetCollectedMoney, but without collecting, and
            // returns a list rather than a dictionary. Duplicate labels therefore do not throw.
            InventoryOperationResponse inventoryResponse =
                await GloryService.Instance().Information.Inventory("2");

            // Unlike GetCollectedMoney, a null Cash array is not checked here before indexing.
            DenominationType[] denominationsType = inventoryResponse.InventoryResponse.Cash[0].Denomination;

            List<DenominationModel> nominalsInfo = new List<DenominationModel>();

            if (denominationsType != null)
            {
                foreach (DenominationType item in denominationsType)
                {
                    int piece = int.Parse(item.Piece);

                    if (piece > 0)
                    {
                        string type = double.Parse(item.fv) / this._multiplier + " " + item.cc + (item.devid == ((int)DevId.CoinReceiver).ToString() ? " (coin)" : "");

                        nominalsInfo.Add(new DenominationModel
                        {
                            Denomination = type,
                            Count = piece,
                        });
                    }
                }
            }

            return nominalsInfo;
        }

        public async Task<int[]> CheckProhibitedNominals()
        {
            // Query "0" supplies both the bill denominations and the bill cash units compared
            // below.
            InventoryOperationResponse inventoryResponse = await GloryService.Instance().Information.Inventory("0");

            // Face values are converted with integer division, so with multiplier 100, "550"
            // becomes 5. Any fraction of a unit is dropped.
            int[] permittedNominals = inventoryResponse.InventoryResponse.Cash[0].Denomination
                .Where(d => d.devid == ((int)DevId.BillReceiver).ToString())
                .Select(d => int.Parse(d.fv) / this._multiplier)
                .ToArray();

            // First() throws InvalidOperationException if no bill receiver group is present. The
            // three listed unit numbers select the units compared against.
            CashUnitType[] payableUnits = inventoryResponse.InventoryResponse.CashUnits
                .Where(c => c.devid == ((int)DevId.BillReceiver).ToString()).First().CashUnit
                .Where(d =>
                        d.unitno == "4043" ||
                        d.unitno == "4044" ||
                        d.unitno == "4045")
                .ToArray();

            int[] payableNominals = new int[payableUnits.Length];

            for (int i = 0; i < payableUnits.Length; i++)
            {
                // Only each unit's first denomination counts, divided the same way as above so
                // both sides compare in the same units.
                payableNominals[i] = int.Parse(payableUnits[i].Denomination[0].fv) / this._multiplier;
            }

            // Returns the bill face values listed in the inventory that none of the selected units
            // holds. Except also removes duplicates and keeps the first-seen order.
            return permittedNominals
                .Except(payableNominals)
                .ToArray();
        }
    }
}
