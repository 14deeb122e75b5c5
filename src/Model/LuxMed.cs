/*
 * Stores a per-employee row with a validity period, Okres, that callers edit one end at a time
 * through DataOd and DataDo. Each setter builds a candidate range from the new date and the
 * existing other end. It throws on an empty start or a reversed range, then has CheckOkres test
 * the candidate against the employee's other rows in this table. Okres is assigned only after all
 * checks pass.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.quariza.Model
{
    public class LuxMed : QuarizaModule.LuxMedRow
    {
        /// <summary>
        /// Working copies overwritten from Okres in every accessor, so they never diverge from the
        /// stored period for long.
        /// </summary>
        private Date _dataOd;
        private Date _dataDo;
        private FromTo _okres;

        public LuxMed(RowCreator creator) :
            base(creator)
        {
        }

        public LuxMed([Required] Soneta.Kadry.Pracownik pracownik)
            : base(pracownik)
        {
        }

        public Date DataOd
        {
            get
            {
                _dataOd = Okres.From;
                return _dataOd;
            }

            set
            {
                _dataDo = Okres.To;
                _dataOd = value;
                if (_dataOd == Date.Empty)
                {
                    throw new System.Exception("Data od nie może być pusta");
                }
                if (_dataOd > _dataDo && _dataDo != Date.Empty)
                {
                    throw new System.Exception("Data od nie może być wieksz niż data do");
                }
                // With no end yet, the new row is made open-ended by using Date.MaxValue.
                if (_dataDo == Date.Empty)
                {
                    _dataDo = Date.MaxValue;
                }

                _okres = new FromTo(_dataOd, _dataDo);

                CheckOkres(_okres);
                Okres = _okres;
            }
        }
        public Date DataDo
        {
            get
            {
                _dataDo = Okres.To;
                return _dataDo;
            }

            set
            {
                _dataOd = Okres.From;
                // Passing an empty end date yields an open-ended period, not a validation error.
                _dataDo = value == Date.Empty ? Date.MaxValue : value;
                if (_dataDo < _dataOd)
                {
                    throw new System.Exception("Data do nie może być mniejsza niż data od");
                }
                _okres = new FromTo(Okres.From, _dataDo);
                CheckOkres(_okres);
                Okres = _okres;
            }
        }
        public void CheckOkres(FromTo okres)
        {
            var rekordy = QuarizaModule.GetInstance(Session).LuxMeds.WgPracownik.Where(x => x.Pracownik.ID == Pracownik.ID && x.ID != ID);
            if (rekordy.LastOrDefault() != null)
            {
                // An open-ended last row, in WgPracownik order, must be given an end before any
                // other period for that employee is accepted.
                if (rekordy.LastOrDefault().Okres.To == Date.MaxValue)
                {
                    throw new System.Exception("W pierwszej kolejności skróć okres ostatniego rekordu ");
                }
                if (rekordy.Where(x => x.Okres.IsIntersected(okres)).Any())
                {
                    throw new System.Exception("Okresy dla jednego rekordu nie moga na siebie nachodzić");
                }
                // Checked only when the employee has other rows; with none, this method throws
                // nothing.
                if (okres.From == Date.Empty)
                {
                    throw new System.Exception("Data od nie może być pusta");
                }
            }
        }

    }
}
