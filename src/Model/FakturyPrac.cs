/*
 * Represents one employee's invoice within an export batch for the month Okres. Its totals are
 * computed on each read from the DzienIpowerExp rows linked to it, using the coefficient and rate
 * stored on each row rather than recomputing the days. Rows dated inside Okres form the period
 * totals, and rows dated outside it form the correction totals.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.quariza.Model
{
    public class FakturaPrac : QuarizaModule.FakturaPracRow
    {
        public FakturaPrac(RowCreator creator) : base(creator)
        {
        }

        public FakturaPrac(ExportDzien exportdzien) : base(exportdzien)
        {
        }

        /// <summary>
        /// Sums the stored coefficients, so a -1 row cancels a billed day. Example: 1, 1 and -1
        /// give 1.
        /// </summary>
        public int IloscDniPlatnych
        {
            get
            {
                return QuarizaModule.GetInstance(this.Session).DniIpowerExp.WgFakturaPrac[this].Cast<DzienIpowerExp>().Sum(x => x.WspolcznikFv);
            }
        }
        /// <summary>
        /// Counts rows flagged as dedicated absence beyond five days, whatever their coefficient.
        /// </summary>
        public int IloscDniDedykowanejAbsencjiPowyzej5Dni
        {
            get
            {
                return QuarizaModule.GetInstance(this.Session).DniIpowerExp.WgFakturaPrac[this].Cast<DzienIpowerExp>().Count(x => x.DedykowanaAbsencjaPowyzej5Dni);
            }
        }

        public int IloscDniPlatnychOkres
        {
            get
            {
                return QuarizaModule.GetInstance(this.Session).DniIpowerExp.WgFakturaPrac[this].Cast<DzienIpowerExp>().Where(x => Okres.ToFromTo().Contains(x.DailyDate)).Sum(x => x.WspolcznikFv);
            }
        }

        /// <summary>
        /// Adds Stawka times the coefficient for each in-period row. Example: a rate of 100 with
        /// coefficients 1, 1 and -1 gives 100.
        /// </summary>
        public Currency KwotaOkres
        {
            get
            {
                Currency kwotaWRozliczeniu = 0;
                foreach (DzienIpowerExp item in QuarizaModule.GetInstance(this.Session).DniIpowerExp.WgFakturaPrac[this].Cast<DzienIpowerExp>().Where(x => Okres.ToFromTo().Contains(x.DailyDate)))
                {
                    kwotaWRozliczeniu += item.Stawka * item.WspolcznikFv;
                }
                return kwotaWRozliczeniu;
            }
        }

        /// <summary>
        /// Rows whose date falls outside Okres are counted here and in KwotaKorekty, never in the
        /// period totals.
        /// </summary>
        public int IloscDniPlatnychKorekty
        {
            get
            {
                return QuarizaModule.GetInstance(this.Session).DniIpowerExp.WgFakturaPrac[this].Cast<DzienIpowerExp>().Where(x => !Okres.ToFromTo().Contains(x.DailyDate)).Sum(x => x.WspolcznikFv);
            }
        }

        public Currency KwotaKorekty
        {
            get
            {
                Currency kwotaWRozliczeniu = 0;
                foreach (DzienIpowerExp item in QuarizaModule.GetInstance(this.Session).DniIpowerExp.WgFakturaPrac[this].Cast<DzienIpowerExp>().Where(x => !Okres.ToFromTo().Contains(x.DailyDate)))
                {
                    kwotaWRozliczeniu += item.Stawka * item.WspolcznikFv;
                }
                return kwotaWRozliczeniu;
            }
        }

        public PracExt PracExt
        {
            get
            {
                var x = QuarizaModule.GetInstance(this.Session).PracExts.WgPracownik[this.Pracownik];
                RowCondition cond = new Soneta.Business.FieldCondition.Equal("Period.Year", this.Okres.Year);
                cond &= new Soneta.Business.FieldCondition.Equal("Period.Month", this.Okres.Month);
                x = x[cond];
                return x.Cast<PracExt>().FirstOrDefault();
            }
        }

        public string MiesiacFinansowy
        {
            get
            {
                return Helpers.Tools.GetOkresFinansowy(this.Okres.FirstDay);
            }
        }

        /// <summary>
        /// Returns an empty code when there is no extension record for Okres's year and month, or
        /// when the grade is neither Partner nor Dyrektor.
        /// </summary>
        public string ItemCode
        {
            get
            {
                if (PracExt == null)
                { return ""; }
                switch (this.PracExt.GradePracownika)
                {
                    case Enums.Grade.Partner: return "PDA41910002";
                    case Enums.Grade.Dyrektor: return "PDA41910001";
                    default: return "";
                }

            }
        }

        public void AddLog(string tresc)
        {
            var x = this.ZapisLoga;
            x.Add($"{this.Session.Login.Operator.Name}-{Date.Now}: {tresc}");
            this.ZapisLoga = x;
        }

        public override string ToString()
        {
            return $"{this.Pracownik.Kod} - {this.Okres}";
        }
    }

    public class FakturyPrac : QuarizaModule.FakturaPracTable
    {
        public FakturyPrac()
        {
        }
    }
}
