/*
 * Derives empty table classes from the module's DzienIpower and DzienIpowerExp tables.
 */
namespace dorbenor.quariza.Model
{
    public class DniIpower : QuarizaModule.DzienIpowerTable
    {
    }
    public class DniIpowerExp : QuarizaModule.DzienIpowerExpTable
    {
        
    }
}
