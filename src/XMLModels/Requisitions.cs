/*
 * Wrapper element holding a single Requisition in the generated iPOS file.
 */
namespace dorbenor.quariza.XMLModels
{
    public class Requisitions
    {
        public Requisition Requisition { get; set; }
    }
}
