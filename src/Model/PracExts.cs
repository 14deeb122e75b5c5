/*
 * Table class for PracExt rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class PracExts : QuarizaModule.PracExtTable
    {

    }
}
