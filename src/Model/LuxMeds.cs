/*
 * Table class for LuxMed rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class LuxMeds : QuarizaModule.LuxMedTable
    {
    }
}
