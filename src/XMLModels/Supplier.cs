/*
 * Supplier account and address codes of a requisition item; ItemRecord sets both to the same
 * PracExt value.
 */
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels
{
    public class Supplier
    {
        [XmlElement("SuppAcctCode")]
        public string SuppAcctCode { get; set; }
        [XmlElement("SuppAddrCode")]
        public string SuppAddrCode { get; set; }
    }
}
