/*
 * Table class for KodIpowerImport rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class KodyIpowerImport : QuarizaModule.KodIpowerImportTable
    {

    }
}
