/*
 * One line of an iPOS requisition. Properties are serialized as elements named after themselves,
 * in declaration order. Because Analysis is marked XmlElement, its entries appear as repeated
 * Analysis elements directly inside the item, with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels
{
    public class RequisitionItem
    {
        /// <summary>
        /// ItemRecord assigns these sequentially, starting at 1.
        /// </summary>
        public int LineNo { get; set; }
        [XmlElement("DeliveryAddressCode")]
        public string DeliveryAddressCode { get; set; }
        public string DeliveryDate { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public Supplier Supplier { get; set; }
        public string IsReceiptRequired { get; set; }
        public string GoodsOrService { get; set; }
        public decimal UnitCost { get; set; }
        public string Quantity { get; set; }
        public decimal Value { get; set; }
        public decimal TaxValue { get; set; }
        public string PurchAcctCode { get; set; }
        public Conversion Conversion { get; set; }
        public decimal TaxCode { get; set; }
        [XmlElement("Analysis")]
        public List<Analysis> Analysis { get; set; }
    }
}
