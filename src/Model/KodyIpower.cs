/*
 * Table class for KodIpower rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class KodyIpower : QuarizaModule.KodIpowerTable
    {

    }
}
