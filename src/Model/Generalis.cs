/*
 * Table class for Generali rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class Generalis : QuarizaModule.GeneraliTable
    {
    }
}
