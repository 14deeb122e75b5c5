/*
 * Row type tied to one employee and one year-month period, created by the framework or from that
 * pair.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.quariza.Model
{
    public class PracExt : QuarizaModule.PracExtRow
    {
        public PracExt(RowCreator creator) :
            base(creator)
        {
        }

        public PracExt(Pracownik pracownik, YearMonth period)
            : base(pracownik, period)
        {
        }
    }
}
