/*
 * Row holding one code entry under a DzienIpower, with lookups that find its matching DefKodu
 * definition and a readable summary for messages.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.quariza.Model
{

    public class KodIpower : QuarizaModule.KodIpowerRow
    {
        public KodIpower(RowCreator creator) :
            base(creator)
        {
        }

        public KodIpower(DzienIpower dzienipower) :
            base(dzienipower)
        {
        }

        public DefKodu DefKoduBySymbol
        {
            get
            {
                // Looks up DefsKodu by ChargeCode alone and returns the first match, or null when
                // no definition has that symbol.
                var def = QuarizaModule.GetInstance(Session).DefsKodu.WgSymbol[ChargeCode].Cast<DefKodu>();
                return def.FirstOrDefault();
            }
        }

        public DefKodu DefKoduBySymbolClientCode
        {
            get
            {
                // Narrower lookup keyed on both ChargeCode and ClientCode; null when that pair has
                // no definition.
                var def = QuarizaModule.GetInstance(Session).DefsKodu.WgSymbolClientCode[ChargeCode, ClientCode].Cast<DefKodu>();
                return def.FirstOrDefault();
            }
        }

        public override string ToString()
        {
            return $"Kod ID: {AssgTimeDtlID} " +
                   $"StaffCode: {StaffCode} " + $"DailyDate: {DailyDate} " + $"Client code: {ClientCode} " +
                   $"Charge code: {ChargeCode} " + $"Hours: {Hours}";
        }
    }
}
