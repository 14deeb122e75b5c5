/*
 * Root iPOS element with its XML namespace, which its child elements inherit when serialized.
 */
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels
{
    [XmlRoot(ElementName = "iPOS", Namespace = "http://www.pa.com.au/iPOS_1_0.xsd")]
    public class iPOS
    {
        public Requisitions Requisitions { get; set; }
    }
}
