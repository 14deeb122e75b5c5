/*
 * Table class for FlotaSamochodowa rows, adding nothing to its generated base.
 */
namespace dorbenor.quariza.Model
{
    public class FlotySamochodowe : QuarizaModule.FlotaSamochodowaTable
    {
    }
}
