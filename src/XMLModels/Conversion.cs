/*
 * Currency conversion block of a requisition item; ItemRecord fills it with rate 1 and with the
 * item's own rounded cost, tax and total.
 */
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels
{
    public class Conversion
    {
        [XmlElement("ConvCode")]
        public string ConvCode { get; set; }
        [XmlElement("ConvRate")]
        public string ConvRate { get; set; }
        [XmlElement("ConvDate")]
        public string ConvDate { get; set; }
        [XmlElement("ConvValue")]
        public decimal ConvValue { get; set; }
        [XmlElement("ConvUnitCost")]
        public decimal ConvUnitCost { get; set; }
        [XmlElement("ConvTaxValue")]
        public decimal ConvTaxValue { get; set; }
    }
}
