/*
 * Subclasses the module's DefKodu row and table types, adding no members.
 */
namespace dorbenor.quariza.Model
{
public class DefKodu : QuarizaModule.DefKoduRow
{
}

public class DefsKodu : QuarizaModule.DefKoduTable
{
}
}
