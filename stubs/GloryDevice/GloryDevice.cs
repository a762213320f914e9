// Stand-in for the Glory CI-10 device (bill unit RBW-100, coin unit RCW-100), which can't be had here:
// a small cash state in code, changed and reported by the BrueBox operations that the driver calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using BrueBoxService;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;
using Mint.Hardware.CashRecycler.GloryCI10.Models.GloryEvents;

namespace Stubs.GloryCI10
{
    /// <summary>
    /// Stand-in for a Glory CI-10 holding EUR. Values are in cents on the wire. The bill unit (devid 1) recycles
    /// 5, 10 and 20 EUR in units 4043-4045 and keeps the other notes in the collection cassette, units 4056-4060;
    /// the coin unit (devid 2) has one tube per coin in units 4043-4048, 4054 and 4055.
    /// </summary>
    public class GloryDevice : IDisposable
    {
        private const string Cc = "EUR";

        private const string Success = "0", Cancel = "1", Reset = "2", NotOccupied = "5", ChangeShortage = "10", ExclusiveError = "11", InvalidSession = "21", ParameterError = "98";

        private readonly object _lock = new object();

        private readonly List<Unit> _units = new List<Unit>();

        private readonly HashSet<string> _prohibited = new HashSet<string>();

        private readonly HashSet<string> _sessions = new HashSet<string>();

        private readonly EventSender _events = new EventSender();

        private readonly SoapHost _host;

        private CashOperation _operation;

        private StatusNotification _status = StatusNotification.Idle;

        private bool _occupied;

        public GloryDevice(string url)
        {
            AddUnit("1", 4043, 100, 3, (500, 20));
            AddUnit("1", 4044, 100, 4, (1000, 20));
            AddUnit("1", 4045, 100, 5, (2000, 10));
            AddUnit("1", 4056, 200, 0, (5000, 0));
            AddUnit("1", 4057, 200, 0, (10000, 0));
            AddUnit("1", 4058, 200, 0, (20000, 0));
            AddUnit("1", 4059, 200, 0, (50000, 0));
            AddUnit("1", 4060, 300, 0, (500, 0), (1000, 0), (2000, 0));
            int[] coins = { 1, 2, 5, 10, 20, 50, 100, 200 };
            int[] tubes = { 4043, 4044, 4045, 4046, 4047, 4048, 4054, 4055 };
            for (int i = 0; i < coins.Length; i++)
            {
                AddUnit("2", tubes[i], 100, 3 + i, (coins[i], 40));
            }
            _host = new SoapHost(url, this, _lock);
        }

        private enum Kind
        {
            Change,
            Cashin,
            Entrance,
            Cassette,
        }

        public void Start()
        {
            _host.Start();
        }

        public void Dispose()
        {
            _host.Dispose();
            _events.Dispose();
        }

        /// <summary>Puts cash into the device, as a customer or operator does; says what became of it.</summary>
        public string Insert(decimal value, int pieces = 1)
        {
            int fv = (int)Math.Round(value * 100);
            lock (_lock)
            {
                Unit unit = _units.FirstOrDefault(u => u.Pieces.ContainsKey(fv));
                if (unit == null)
                {
                    return $"refused: {value} {Cc} is no denomination of this device";
                }
                if (_prohibited.Contains(unit.DevId + ":" + fv))
                {
                    return $"refused: {value} {Cc} is prohibited";
                }
                if (_operation == null || _operation.Kind == Kind.Cassette)
                {
                    return "refused: no operation takes cash now";
                }
                for (int i = 0; i < pieces; i++)
                {
                    Unit room = RoomFor(unit.DevId, fv);
                    if (room == null)
                    {
                        return $"refused: no room for {value} {Cc}; {i} accepted";
                    }
                    if (_operation.Kind == Kind.Entrance)
                    {
                        Put(room, fv);
                    }
                    _operation.Pieces.Add((unit.DevId, fv));
                    _operation.Total += fv;
                    if (_status == StatusNotification.WaitingInsertionOfCash)
                    {
                        SendStatus();
                    }
                    if (_operation.Kind == Kind.Change && _operation.Total >= _operation.Amount)
                    {
                        _operation.Done.TrySetResult(Success);
                    }
                }
                return $"accepted: {pieces} x {value} {Cc}; {_operation.Total / 100m} {Cc} inserted";
            }
        }

        public StatusResponseType GetStatus(StatusRequestType request)
        {
            DevSt st = _status == StatusNotification.Idle ? DevSt.Idle : _status == StatusNotification.WaitingReplenishment ? DevSt.Refill : DevSt.DepositBusy;
            return new StatusResponseType
            {
                result = Success,
                Status = new StatusType { Code = ((int)_status).ToString(), DevStatus = new[] { "1", "2" }.Select(d => new DevStatusType { devid = d, st = ((int)st).ToString() }).ToArray() },
            };
        }

        /// <summary>Takes Amount as a whole number of cents, waits for cash to reach it, stores it, then pays the change from the recyclers, largest first.</summary>
        public async Task<ChangeResponseType> ChangeOperation(ChangeRequestType request)
        {
            CashOperation operation;
            lock (_lock)
            {
                if (_operation != null)
                {
                    return new ChangeResponseType { result = ExclusiveError };
                }
                if (!int.TryParse(request.Amount, NumberStyles.None, CultureInfo.InvariantCulture, out int amount))
                {
                    return new ChangeResponseType { result = ParameterError };
                }
                operation = Begin(Kind.Change, StatusNotification.WaitingInsertionOfCash);
                operation.Amount = amount;
            }
            string result = await operation.Done.Task;
            if (result != Success)
            {
                return new ChangeResponseType { result = result, Cash = new[] { Cash("1", operation.Pieces), Cash("2", operation.Pieces) } };
            }
            await Task.Delay(200);
            lock (_lock)
            {
                Store(operation.Pieces);
                List<(string, int)> paid = PayOut(operation.Total - operation.Amount);
                if (_operation == operation)
                {
                    End(operation);
                }
                return new ChangeResponseType { result = paid == null ? ChangeShortage : Success, Cash = new[] { Cash("1", operation.Pieces), Cash("2", paid ?? new List<(string, int)>()) } };
            }
        }

        public ChangeCancelResponseType ChangeCancelOperation(ChangeCancelRequestType request)
        {
            if (_operation?.Kind == Kind.Change)
            {
                End(_operation).Done.TrySetResult(Cancel);
            }
            return new ChangeCancelResponseType { result = Success };
        }

        public StartCashinResponseType StartCashinOperation(StartCashinRequestType request)
        {
            return new StartCashinResponseType { result = Start(Kind.Cashin, StatusNotification.WaitingInsertionOfCash) };
        }

        public EndCashinResponseType EndCashinOperation(EndCashinRequestType request)
        {
            if (_operation?.Kind != Kind.Cashin)
            {
                return new EndCashinResponseType { result = ExclusiveError };
            }
            Store(End(_operation).Pieces);
            return new EndCashinResponseType { result = Success };
        }

        public CashinCancelResponseType CashinCancelOperation(CashinCancelRequestType request)
        {
            return new CashinCancelResponseType { result = Stop(Kind.Cashin) };
        }

        /// <summary>Pays out the given pieces from the recyclers, or nothing when they are not all there.</summary>
        public CashoutResponseType CashoutOperation(CashoutRequestType request)
        {
            if (_operation != null)
            {
                return new CashoutResponseType { result = ExclusiveError };
            }
            List<(Unit Unit, int Fv, int Pieces)> wanted = Wanted(request.Cash);
            if (wanted.Any(w => w.Unit == null || w.Unit.Pieces[w.Fv] < w.Pieces))
            {
                return new CashoutResponseType { result = ChangeShortage };
            }
            wanted.ForEach(w => Take(w.Unit, w.Fv, w.Pieces));
            return new CashoutResponseType { result = Success };
        }

        public EnableDenomResponseType EnableDenomOperation(EnableDenomRequestType request)
        {
            foreach (DenominationType denomination in request.Cash?.Denomination ?? new DenominationType[0])
            {
                _prohibited.Remove(denomination.devid + ":" + denomination.fv);
            }
            return new EnableDenomResponseType { result = Success };
        }

        public DisableDenomResponseType DisableDenomOperation(DisableDenomRequestType request)
        {
            foreach (DenominationType denomination in request.Cash?.Denomination ?? new DenominationType[0])
            {
                _prohibited.Add(denomination.devid + ":" + denomination.fv);
            }
            return new DisableDenomResponseType { result = Success };
        }

        /// <summary>Option 0: every denomination with the pieces held, and the units; 1: the cash held; 2: the cash the recyclers can pay out; 3: the units.</summary>
        public InventoryResponseType InventoryOperation(InventoryRequestType request)
        {
            string option = request.Option?.type;
            InventoryResponseType response = new InventoryResponseType { result = Success };
            if (option == "0" || option == "1")
            {
                response.Cash = new[] { Held("3", _units, option == "0") };
            }
            if (option == "2")
            {
                response.Cash = new[] { Held("4", _units.Where(u => u.Position > 0), true) };
            }
            if (option == "0" || option == "3")
            {
                response.CashUnits = _units.GroupBy(u => u.DevId).Select(g => new CashUnitsType
                {
                    devid = g.Key,
                    CashUnit = g.Select(u => new CashUnitType
                    {
                        unitno = u.UnitNo.ToString(),
                        max = u.Max.ToString(),
                        Denomination = u.Pieces.Select(p => Denomination(u.DevId, p.Key, p.Value)).ToArray(),
                    }).ToArray(),
                }).ToArray();
            }
            if (response.Cash == null && response.CashUnits == null)
            {
                response.result = ParameterError;
            }
            return response;
        }

        /// <summary>Moves the given pieces out of the recyclers: notes into the cassette, coins out of the coin exit.</summary>
        public CollectResponseType CollectOperation(CollectRequestType request)
        {
            if (_operation != null)
            {
                return new CollectResponseType { result = ExclusiveError };
            }
            List<(string, int)> moved = new List<(string, int)>();
            foreach ((Unit unit, int fv, int pieces) in Wanted(request.Cash).Where(w => w.Unit != null))
            {
                for (int i = Math.Min(pieces, unit.Pieces[fv]); i > 0; i--)
                {
                    Unit cassette = unit.DevId == "1" ? _units.FirstOrDefault(u => u.Position == 0 && u.Pieces.ContainsKey(fv) && u.Count < u.Max) : null;
                    if (unit.DevId == "1" && cassette == null)
                    {
                        break;
                    }
                    Take(unit, fv, 1);
                    if (cassette != null)
                    {
                        Put(cassette, fv);
                    }
                    moved.Add((unit.DevId, fv));
                }
            }
            return new CollectResponseType { result = Success, Cash = new[] { Cash("2", moved) } };
        }

        public StartReplenishmentFromEntranceResponseType StartReplenishmentFromEntranceOperation(StartReplenishmentFromEntranceRequestType request)
        {
            return new StartReplenishmentFromEntranceResponseType { result = Start(Kind.Entrance, StatusNotification.WaitingReplenishment) };
        }

        public EndReplenishmentFromEntranceResponseType EndReplenishmentFromEntranceOperation(EndReplenishmentFromEntranceRequestType request)
        {
            if (_operation?.Kind != Kind.Entrance)
            {
                return new EndReplenishmentFromEntranceResponseType { result = ExclusiveError };
            }
            return new EndReplenishmentFromEntranceResponseType { result = Success, Cash = Cash("1", End(_operation).Pieces) };
        }

        public ReplenishmentFromEntranceCancelResponseType ReplenishmentFromEntranceCancelOperation(ReplenishmentFromEntranceCancelRequestType request)
        {
            return new ReplenishmentFromEntranceCancelResponseType { result = Stop(Kind.Entrance) };
        }

        public StartReplenishmentFromCassetteResponseType StartReplenishmentFromCassetteOperation(StartReplenishmentFromCassetteRequestType request)
        {
            return new StartReplenishmentFromCassetteResponseType { result = Start(Kind.Cassette, StatusNotification.WaitingReplenishment) };
        }

        /// <summary>Moves the recyclable notes of the cassette back into their recyclers, as far as there is room.</summary>
        public EndReplenishmentFromCassetteResponseType EndReplenishmentFromCassetteOperation(EndReplenishmentFromCassetteRequestType request)
        {
            if (_operation?.Kind != Kind.Cassette)
            {
                return new EndReplenishmentFromCassetteResponseType { result = ExclusiveError };
            }
            End(_operation);
            foreach (Unit recycler in _units.Where(u => u.DevId == "1" && u.Position > 0))
            {
                int fv = recycler.Pieces.Keys.First();
                foreach (Unit cassette in _units.Where(u => u.Position == 0 && u.Pieces.ContainsKey(fv)))
                {
                    int pieces = Math.Min(cassette.Pieces[fv], recycler.Max - recycler.Count);
                    Take(cassette, fv, pieces);
                    for (int i = 0; i < pieces; i++)
                    {
                        Put(recycler, fv);
                    }
                }
            }
            return new EndReplenishmentFromCassetteResponseType { result = Success };
        }

        public ReturnCashResponseType ReturnCashOperation(ReturnCashRequestType request)
        {
            return new ReturnCashResponseType { result = Idle() };
        }

        /// <summary>Ends whatever operation is going on, returning its cash, and comes back idle.</summary>
        public ResetResponseType ResetOperation(ResetRequestType request)
        {
            _operation?.Done.TrySetResult(Reset);
            _operation = null;
            SetStatus(StatusNotification.Resetting);
            SetStatus(StatusNotification.Idle);
            return new ResetResponseType { result = Success };
        }

        public OpenResponseType OpenOperation(OpenRequestType request)
        {
            string session = Guid.NewGuid().ToString("N");
            _sessions.Add(session);
            return new OpenResponseType { result = Success, SessionID = session };
        }

        public CloseResponseType CloseOperation(CloseRequestType request)
        {
            return new CloseResponseType { result = _sessions.Remove(request.SessionID ?? string.Empty) ? Success : InvalidSession };
        }

        public OccupyResponseType OccupyOperation(OccupyRequestType request)
        {
            _occupied = true;
            return new OccupyResponseType { result = Success };
        }

        public ReleaseResponseType ReleaseOperation(ReleaseRequestType request)
        {
            bool occupied = _occupied;
            _occupied = false;
            return new ReleaseResponseType { result = occupied ? Success : NotOccupied };
        }

        public OpenExitCoverResponseType OpenExitCoverOperation(OpenExitCoverRequestType request)
        {
            SendCashierEvent(new GlyCashierEvent { Devid = "1", EventOpened = new CashierEvent { DevicePositionId = "2" } });
            return new OpenExitCoverResponseType { result = Success };
        }

        public CloseExitCoverResponseType CloseExitCoverOperation(CloseExitCoverRequestType request)
        {
            SendCashierEvent(new GlyCashierEvent { Devid = "1", EventClosed = new CashierEvent { DevicePositionId = "2" } });
            return new CloseExitCoverResponseType { result = Success };
        }

        public CounterClearResponseType CounterClearOperation(CounterClearRequestType request)
        {
            return new CounterClearResponseType { result = Idle() };
        }

        public PowerControlResponseType PowerControlOperation(PowerControlRequestType request)
        {
            return new PowerControlResponseType { result = Idle() };
        }

        public AdjustTimeResponseType AdjustTimeOperation(AdjustTimeRequestType request)
        {
            bool valid = DateTime.TryParse($"{request.Date?.year}-{request.Date?.month}-{request.Date?.day} {request.Time?.hour}:{request.Time?.minute}:{request.Time?.second}", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);
            return new AdjustTimeResponseType { result = valid ? Idle() : ParameterError };
        }

        public LockUnitResponseType LockUnitOperation(LockUnitRequestType request)
        {
            return new LockUnitResponseType { result = Idle() };
        }

        public UnLockUnitResponseType UnLockUnitOperation(UnLockUnitRequestType request)
        {
            return new UnLockUnitResponseType { result = Idle() };
        }

        public UpdateManualDepositTotalResponseType UpdateManualDepositTotalOperation(UpdateManualDepositTotalRequestType request)
        {
            return new UpdateManualDepositTotalResponseType { result = AmountResult(request.Amount) };
        }

        public RefreshSalesTotalResponseType RefreshSalesTotalOperation(RefreshSalesTotalRequestType request)
        {
            return new RefreshSalesTotalResponseType { result = AmountResult(request.Amount) };
        }

        public SetExchangeRateResponseType SetExchangeRateOperation(SetExchangeRateRequestType request)
        {
            return new SetExchangeRateResponseType { result = request.ExchangeRateSetting?.Length > 0 ? Success : ParameterError };
        }

        public SetRestrictionResponseType SetRestrictionOperation(SetRestrictionRequestType request)
        {
            return new SetRestrictionResponseType { result = request.Restrictions?.Length > 0 ? Success : ParameterError };
        }

        public RegisterEventResponseType RegisterEventOperation(RegisterEventRequestType request)
        {
            if (string.IsNullOrEmpty(request.Url) || !int.TryParse(request.Port, out _))
            {
                return new RegisterEventResponseType { result = ParameterError };
            }
            _events.Register(request.Url, request.Port);
            return new RegisterEventResponseType { result = Success };
        }

        public UnRegisterEventResponseType UnRegisterEventOperation(UnRegisterEventRequestType request)
        {
            return new UnRegisterEventResponseType { result = _events.Unregister(request.Url, request.Port) ? Success : ParameterError };
        }

        public EventNotificationStatusResponseType EventNotificationStatusOperation(EventNotificationStatusRequestType request)
        {
            return new EventNotificationStatusResponseType { result = _events.IsRegistered(request.Url, request.Port) ? Success : ParameterError };
        }

        private void AddUnit(string devId, int unitNo, int max, int position, params (int Fv, int Pieces)[] pieces)
        {
            _units.Add(new Unit { DevId = devId, UnitNo = unitNo, Max = max, Position = position, Pieces = pieces.ToDictionary(p => p.Fv, p => p.Pieces) });
        }

        private static string AmountResult(string amount)
        {
            return decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out _) ? Success : ParameterError;
        }

        private string Idle()
        {
            return _operation == null ? Success : ExclusiveError;
        }

        private string Start(Kind kind, StatusNotification status)
        {
            if (_operation != null)
            {
                return ExclusiveError;
            }
            Begin(kind, status);
            return Success;
        }

        /// <summary>Ends the operation of that kind, its cash given back.</summary>
        private string Stop(Kind kind)
        {
            if (_operation?.Kind != kind)
            {
                return ExclusiveError;
            }
            End(_operation);
            return Success;
        }

        private CashOperation Begin(Kind kind, StatusNotification status)
        {
            _operation = new CashOperation { Kind = kind };
            SetStatus(status);
            return _operation;
        }

        private CashOperation End(CashOperation operation)
        {
            _operation = null;
            SetStatus(StatusNotification.Idle);
            return operation;
        }

        /// <summary>Puts cash that was held back into the units that take it.</summary>
        private void Store(IEnumerable<(string DevId, int Fv)> pieces)
        {
            foreach ((string devId, int fv) in pieces)
            {
                Put(RoomFor(devId, fv), fv);
            }
        }

        /// <summary>A recycler of that denomination with room, else a cassette unit that takes it.</summary>
        private Unit RoomFor(string devId, int fv)
        {
            return _units.Where(u => u.DevId == devId && u.Pieces.ContainsKey(fv) && u.Count < u.Max).OrderByDescending(u => u.Position).FirstOrDefault();
        }

        private void Put(Unit unit, int fv)
        {
            unit.Pieces[fv]++;
            if (unit.Position > 0 && unit.Count == unit.Max)
            {
                SendCashierEvent(new GlyCashierEvent { Devid = unit.DevId, EventFull = new CashierEvent { DevicePositionId = unit.Position.ToString() } });
            }
        }

        private void Take(Unit unit, int fv, int pieces)
        {
            unit.Pieces[fv] -= pieces;
            if (unit.Position > 0 && pieces > 0 && unit.Count == 0)
            {
                SendCashierEvent(new GlyCashierEvent { Devid = unit.DevId, EventEmpty = new CashierEvent { DevicePositionId = unit.Position.ToString() } });
            }
        }

        /// <summary>Takes the change from the recyclers, largest first; null, and nothing taken, when it can't be made.</summary>
        private List<(string, int)> PayOut(int change)
        {
            List<(Unit Unit, int Fv, int Pieces)> plan = new List<(Unit, int, int)>();
            foreach (Unit recycler in _units.Where(u => u.Position > 0).OrderByDescending(u => u.Pieces.Keys.First()))
            {
                int fv = recycler.Pieces.Keys.First();
                int pieces = Math.Min(recycler.Count, change / fv);
                plan.Add((recycler, fv, pieces));
                change -= pieces * fv;
            }
            if (change != 0)
            {
                return null;
            }
            plan.ForEach(p => Take(p.Unit, p.Fv, p.Pieces));
            return plan.SelectMany(p => Enumerable.Repeat((p.Unit.DevId, p.Fv), p.Pieces)).ToList();
        }

        /// <summary>The recycler that each requested denomination is taken from, with the pieces asked for.</summary>
        private List<(Unit Unit, int Fv, int Pieces)> Wanted(CashType cash)
        {
            List<(Unit, int, int)> wanted = new List<(Unit, int, int)>();
            foreach (DenominationType denomination in cash?.Denomination ?? new DenominationType[0])
            {
                int fv = int.Parse(denomination.fv);
                wanted.Add((_units.FirstOrDefault(u => u.Position > 0 && u.DevId == denomination.devid && u.Pieces.ContainsKey(fv)), fv, int.Parse(denomination.Piece)));
            }
            return wanted;
        }

        private static CashType Held(string type, IEnumerable<Unit> units, bool withEmpty)
        {
            return new CashType
            {
                type = type,
                Denomination = units.SelectMany(u => u.Pieces.Select(p => (u.DevId, Fv: p.Key, Pieces: p.Value)))
                    .GroupBy(p => (p.DevId, p.Fv))
                    .Select(g => Denomination(g.Key.DevId, g.Key.Fv, g.Sum(p => p.Pieces)))
                    .Where(d => withEmpty || d.Piece != "0")
                    .ToArray(),
            };
        }

        private static CashType Cash(string type, IEnumerable<(string DevId, int Fv)> pieces)
        {
            return new CashType { type = type, Denomination = pieces.GroupBy(p => p).Select(g => Denomination(g.Key.DevId, g.Key.Fv, g.Count())).ToArray() };
        }

        private static DenominationType Denomination(string devId, int fv, int pieces)
        {
            return new DenominationType { cc = Cc, devid = devId, fv = fv.ToString(), Piece = pieces.ToString() };
        }

        private void SetStatus(StatusNotification status)
        {
            _status = status;
            SendStatus();
        }

        private void SendStatus()
        {
            _events.Send(new BbxEventRequest { StatusChangeEvent = new StatusChangeEvent { Status = ((int)_status).ToString(), Amount = (_operation?.Total ?? 0).ToString() } });
        }

        private void SendCashierEvent(GlyCashierEvent cashierEvent)
        {
            _events.Send(new BbxEventRequest { GlyCashierEvent = cashierEvent });
        }

        private class Unit
        {
            public string DevId;

            public int UnitNo;

            public int Max;

            /// <summary>DevicePositionId of a recycling stacker; 0 for a cassette unit.</summary>
            public int Position;

            public Dictionary<int, int> Pieces;

            public int Count => Pieces.Values.Sum();
        }

        private class CashOperation
        {
            public Kind Kind;

            public int Amount;

            public int Total;

            public List<(string DevId, int Fv)> Pieces = new List<(string, int)>();

            public TaskCompletionSource<string> Done = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
        }
    }
}
