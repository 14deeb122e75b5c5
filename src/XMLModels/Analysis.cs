/*
 * A category and code pair, written as one Analysis element of a requisition item.
 */
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels
{
    public class Analysis
    {
        [XmlElement("Category")]
        public string Category { get; set; }
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
