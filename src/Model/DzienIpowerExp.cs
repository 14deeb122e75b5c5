/*
 * Records one exported day against an employee invoice, copying the day's employee, date and
 * current coefficient so the invoice sums use the value as it stood then.
 */
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.quariza.Model
{
    public class DzienIpowerExp : QuarizaModule.DzienIpowerExpRow
    {
        public DzienIpowerExp(RowCreator creator) : base(creator)
        {
        }

        public DzienIpowerExp( FakturaPrac fakturaprac, DzienIpower dzienipower) : base(fakturaprac, dzienipower)
        {
            this.Pracownik = dzienipower.Pracownik;
            this.DailyDate = dzienipower.DailyDate;
            this.WspolcznikFv = dzienipower.Wspolczynnik;
        }
    }
}
