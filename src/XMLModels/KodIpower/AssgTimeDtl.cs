/*
 * Maps one tblAssgTimeDtl element of an imported code file to a typed record. Each property binds
 * to an XML element name with a type prefix, so the C# names differ from the XML ones. While
 * reading, XmlSerializer converts the dates, the decimal hours and the integer IDs. A value it
 * cannot parse fails the whole deserialization. ToString gives a one-line summary of the fields
 * that identify a code.
 */
using System;
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels.KodIpower
{

    [XmlRoot(ElementName = "tblAssgTimeDtl")]
    public class AssgTimeDtl
    {

        [XmlElement(ElementName = "intAssgTimeDtlID")]
        public int AssgTimeDtlID { get; set; }

        [XmlElement(ElementName = "intTimeSheetHoursID")]
        public int TimeSheetHoursID { get; set; }

        [XmlElement(ElementName = "JobCode")]
        public string JobCode { get; set; }
        [XmlElement(ElementName = "sdPerEndDate")]
        public DateTime PerEndDate { get; set; }
        [XmlElement(ElementName = "sdPerEntryDate")]
        public DateTime PerEntryDate { get; set; }
        [XmlElement(ElementName = "sdProcessDate")]
        public DateTime ProcessDate { get; set; }
        [XmlElement(ElementName = "chTimeJnlType")]
        public string TimeJnlType { get; set; }
        [XmlElement(ElementName = "sdDailyDate")]
        public DateTime DailyDate { get; set; }
        [XmlElement(ElementName = "dcHours")]
        public decimal Hours { get; set; }
        [XmlElement(ElementName = "chStaffEntityCode")]
        public string StaffEntityCode { get; set; }
        [XmlElement(ElementName = "chStaffCode")]
        public string StaffCode { get; set; }
        [XmlElement(ElementName = "chStaffGradeCode")]
        public string StaffGradeCode { get; set; }
        [XmlElement(ElementName = "chClientCode")]
        public string ClientCode { get; set; }
        [XmlElement(ElementName = "vcJobDesc")]
        public string JobDesc { get; set; }
        [XmlElement(ElementName = "chChargeCode")]
        public string ChargeCode { get; set; }
        [XmlElement(ElementName = "nvcClientName")]
        public string ClientName { get; set; }
        [XmlElement(ElementName = "vcStaffName")]
        public string StaffName { get; set; }
        /// <summary>
        /// Kept as text here, whereas the manual-entry form uses the DayType enum.
        /// </summary>
        [XmlElement(ElementName = "nvcDayType")]
        public string DayType { get; set; }

        public override string ToString()
        {
            // DailyDate.Date is still a DateTime, so the text shows the date followed by a
            // midnight time.
            return $"Kod ID: {AssgTimeDtlID} StaffCode: {StaffCode} DailyDate: {DailyDate.Date} Client code: {ClientCode} Charge code: {ChargeCode} Hours: {Hours}";
        }
    }
}
