/*
 * Table class for Mulisport rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class Mulisports : QuarizaModule.MulisportTable
    {
    }
}
