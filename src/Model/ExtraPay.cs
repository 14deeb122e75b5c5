/*
 * Holds an extra pay amount of one type for an employee over the period Okres, which is edited
 * through DataOd and DataDo. Both setters check the new bound, treat an empty end as open-ended
 * with Date.MaxValue, and test the result against the employee's other records of the same type
 * before writing Okres. The backing fields are scratch values, overwritten from Okres on each
 * read.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Linq;
using dorbenor.quariza.Enums;

namespace dorbenor.quariza.Model
{
    public class ExtraPay : QuarizaModule.ExtraPayRow
    {
        private Date _dataOd;
        private Date _dataDo;
        private FromTo _okres;

        public ExtraPay(RowCreator creator) : base(creator)
        {
        }

        public ExtraPay([Required] Pracownik pracownik) : base(pracownik)
        {
        }

        public Date DataOd
        {
            get
            {
                _dataOd = this.Okres.From;
                return _dataOd;
            }
            // Reads the current end first. An empty start, or a start after a set end, throws; a
            // record without an end gets Date.MaxValue.
            set
            {
                _dataDo = Okres.To;
                _dataOd = value;
                if (_dataOd == Date.Empty)
                {
                    throw new Exception("Data od nie może być pusta");
                }
                else if (_dataOd > _dataDo && _dataDo != Date.Empty)
                {
                    throw new Exception("Data od nie może być wieksz niż data do");

                }
                else if (_dataDo == Date.Empty)
                {
                    _dataDo = Date.MaxValue;
                }
                _okres = new FromTo(_dataOd, _dataDo);
                CheckOkres(_okres);

                this.Okres = _okres;


            }
        }

        public Date DataDo
        {
            get
            {
                _dataDo = this.Okres.To;
                return _dataDo;
            }
            set
            {
                _dataOd = Okres.From;
                // An empty value becomes Date.MaxValue, so clearing the end makes the period
                // open-ended.
                _dataDo = value == Date.Empty ? Date.MaxValue : value;
                if (_dataDo < _dataOd)
                {
                    throw new Exception("Data do nie może być mniejsza niż data od");
                }
                _okres = new FromTo(this.Okres.From, _dataDo);
                CheckOkres(_okres);
                this.Okres = _okres;


            }
        }

        /// <summary>
        /// Compares the candidate period with this employee's other records of the same type,
        /// leaving out this row. When any exist, it throws if the last one in the index's order is
        /// open-ended, if any of them overlaps the candidate, or if the candidate has no start.
        /// With no other records, no check applies.
        /// </summary>
        public void CheckOkres(FromTo okres)
        {

            var rekordy = QuarizaModule.GetInstance(this.Session).ExtraPays.WgPracownik.Where(x => x.Pracownik.ID == this.Pracownik.ID && x.TypExtraPay == this.TypExtraPay && x.ID != this.ID);
            if (rekordy.LastOrDefault() != null)
            {
                if (rekordy.LastOrDefault().Okres.To == Date.MaxValue)
                {
                    throw new Exception("W pierwszej kolejności skróć okres ostatniego rekordu ");
                }
                else if (rekordy.Where(x => x.Okres.IsIntersected(okres)).Any())
                {
                    throw new Exception("Okresy dla jednego rekordu nie moga na siebie nachodzić");
                }
                else if (okres.From == Date.Empty)
                {
                    throw new Exception("Data od nie może być pusta");
                }
            }
        }

        public override string ToString()
        {
            return $"Typ:{this.TypExtraPay} Okres: {this.Okres} Kwota: {this.Kwota}";
        }

    }
    public class ExtraPays : QuarizaModule.ExtraPayTable
    {
        public ExtraPays()
        {
        }
    }
}
