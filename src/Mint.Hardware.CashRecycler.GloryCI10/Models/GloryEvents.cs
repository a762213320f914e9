/*
 * Classes onto which XmlSerializer maps the events of a Glory CI-10 device; the EventSender stub
 * serializes a BbxEventRequest the same way. A batch is a BbxEvents holding BbxEventRequest
 * elements, and each request carries a heartbeat, a status change, a device error or a cashier
 * event in its own property. The codes arrive as text, and the XmlIgnore properties turn them into
 * enums on each read through int.Parse. Null or empty text gives Unknown, text that is not an
 * integer throws FormatException, and an integer with no named member is cast unchanged.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;

namespace Mint.Hardware.CashRecycler.GloryCI10.Models.GloryEvents
{
    /// <summary>The events read from the device's event port in one go; each is one BbxEventRequest.</summary>
    public class BbxEvents
    {
        /// <summary>
        /// With XmlElement and no XmlArray, each BbxEventRequest child element becomes one list
        /// item directly, with no wrapping list element.
        /// </summary>
        [XmlElement("BbxEventRequest")]
        public List<BbxEventRequest> BbxEventRequest { get; set; }
    }

    /// <summary>One device event: exactly one of its members is set.</summary>
    public class BbxEventRequest
    {
        public HeartBeatEvent HeartBeatEvent { get; set; }

        public StatusChangeEvent StatusChangeEvent { get; set; }

        public SpecialDeviceError SpecialDeviceError { get; set; }

        public GlyCashierEvent GlyCashierEvent { get; set; }
    }

    public class HeartBeatEvent
    {
    }

    public class StatusChangeEvent
    {
        public string Status { get; set; }

        public string Amount { get; set; }

        /// <summary>
        /// Derived on every read and never written to XML. For example, Status "3" gives
        /// (StatusNotification)3, while a missing Status gives Unknown.
        /// </summary>
        [XmlIgnore]
        public StatusNotification StatusDescription => string.IsNullOrEmpty(Status) ? StatusNotification.Unknown : (StatusNotification)int.Parse(Status);
    }

    public class SpecialDeviceError
    {
        public string Devid { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        [XmlIgnore]
        public DevId DevidDescription => string.IsNullOrEmpty(Devid) ? DevId.Unknown : (DevId)int.Parse(Devid);
    }

    public class GlyCashierEvent
    {
        public string Devid { get; set; }

        public string User { get; set; }

        [XmlIgnore]
        public DevId DevidDescription => string.IsNullOrEmpty(Devid) ? DevId.Unknown : (DevId)int.Parse(Devid);

        /// <summary>
        /// Each kind of cashier event has its own property, so the kind is told by which one is
        /// non-null; each carries the position, reason and serial data in a CashierEvent.
        /// </summary>
        public CashierEvent EventEmpty { get; set; }

        public CashierEvent EventLow { get; set; }

        public CashierEvent EventExist { get; set; }

        public CashierEvent EventHigh { get; set; }

        public CashierEvent EventFull { get; set; }

        public CashierEvent EventOpened { get; set; }

        public CashierEvent EventClosed { get; set; }

        public CashierEvent EventRemoved { get; set; }

        public CashierEvent EventCassetteInserted { get; set; }

        public CashierEvent EventCassetteChecked { get; set; }

        public CashierEvent EventError { get; set; }
    }

    /// <summary>What a GlyCashierEvent tells of the part it happened to.</summary>
    public class CashierEvent
    {
        public string DevicePositionId { get; set; }

        [XmlIgnore]
        public DevicePositionIdEnum DevicePositionIdDescription => string.IsNullOrEmpty(DevicePositionId) ? DevicePositionIdEnum.Unknown : (DevicePositionIdEnum)int.Parse(DevicePositionId);

        public string InvalidCassette { get; set; }

        public string SerialNo { get; set; }

        public string ReasonCode { get; set; }

        [XmlIgnore]
        public ReasonCodeEnum ReasonCodeDescription => string.IsNullOrEmpty(ReasonCode) ? ReasonCodeEnum.Unknown : (ReasonCodeEnum)int.Parse(ReasonCode);

        public string ErrorCode { get; set; }
    }
}
