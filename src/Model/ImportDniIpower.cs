/*
 * Table class for ImportDzienIpower rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class ImportDniIpower : QuarizaModule.ImportDzienIpowerTable
    {
    }
}
