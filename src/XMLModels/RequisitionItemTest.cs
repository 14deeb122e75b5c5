namespace dorbenor.quariza.XMLModels
{
    /// <summary>
    /// Holds three delivery-date strings and is not used by the module.
    /// </summary>
    public class RequisitionItemTest
    {
        public string DeliveryDate { get; set; }
        public string DeliveryDate1 { get; set; }
        public string DeliveryDate2 { get; set; }
    }
}
