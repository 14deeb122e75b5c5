/*
 * Header of one iPOS requisition; every value is text except the item list, which XmlSerializer
 * writes inside a RequisitionItems wrapper element.
 */
using System.Collections.Generic;

namespace dorbenor.quariza.XMLModels
{
    public class Requisition
    {
        public string Company { get; set; }
        public string RequisitionNo { get; set; }
        public string RequisitionDate { get; set; }
        public string RequisitionBy { get; set; }
        public string LinkedReq { get; set; }
        public List<RequisitionItem> RequisitionItems { get; set; }
        public string IsNew { get; set; }
        public string Event { get; set; }
    }
}
