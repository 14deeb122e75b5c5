/*
 * Builds one export run for a chosen month. Every DzienIpower not yet Rozliczone is grouped by
 * employee, and each group becomes one FakturaPrac. The invoice amount sums Stawka times
 * Wspolczynnik over the group's days, plus the employee's ExtraPays for that month. A group is
 * skipped with a log entry when any day lacks PracExt or the summed amount is not above zero. Each
 * billed day gets a DzienIpowerExp snapshot row and its codes marked Rozliczone, while
 * DoKrektyBrak days only have their codes settled. All rows are created in one transaction,
 * committed at the end, and the export row is returned.
 */
using dorbenor.quariza.Enums;
using dorbenor.quariza.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;
using System.Linq;

[assembly: Worker(typeof(dorbenor.quariza.Workers.ExportDniWorker), typeof(dorbenor.quariza.Model.ExportDni))]

namespace dorbenor.quariza.Workers
{
    public class ExportDniWorker
    {
        [Context]
        public ExportDniParams @params { get; set; }
        [Context]
        public Session Session { get; set; }
        [Context]
        public Login Login { get; set; }

        [Action("Export dni",
        Icon = ActionIcon.Accept,
        Mode = ActionMode.Progress | ActionMode.SingleSession,
        Target = ActionTarget.ToolbarWithText)]
        public ExportDzien Import()
        {
            ExportDzien exportDzien;

            using (ITransaction t = Session.Logout(true))
            {
                var moduł = QuarizaModule.GetInstance(Session);
                // The export is dated today; Okres is the month chosen in the form, which defaults
                // to the current month.
                exportDzien = new ExportDzien(Date.Today);
                exportDzien.Okres = @params.Okres;
                moduł.ExportDni.AddRow(exportDzien);

                exportDzien.AddLog($"Eksport za okres {exportDzien.Okres}");

                // Days are chosen by status only, not by Okres, so an unsettled day from an
                // earlier month is billed in this run as well; grouping by Pracownik gives one
                // pass per employee.
                foreach (var dnieIPowerPracownika in moduł.DniIpower.WgDailyDate.Where(x => x.StatusDnia != StatusDnia.Rozliczone).GroupBy(x => x.Pracownik))
                {
                    // Runs before CheckFakture, which reads PracExt.Stawka on each day and needs
                    // PracExt to be present.
                    if (CheckPracExt(dnieIPowerPracownika))
                    {
                        exportDzien.AddLog($"Brak uzupełnionych danych dodatkowych dla pracownika {dnieIPowerPracownika.Key}");
                        continue;
                    }

                    // DoKrektyBrak days add nothing to the sum, so a group made only of them
                    // totals zero and is skipped here; this guarantees that the last-day lookup
                    // below finds a day.
                    if (CheckFakture(dnieIPowerPracownika).Value <= 0.0000m)
                    {
                        exportDzien.AddLog($"Kwota: {CheckFakture(dnieIPowerPracownika)} na faktury pracownika {dnieIPowerPracownika.Key} jest minusowa lub równa 0");
                        continue;
                    }

                    foreach (var dzienIpower in dnieIPowerPracownika)
                    {
                        // Such a day is settled without billing: its codes are marked, but it adds
                        // no invoice amount and gets no export row.
                        if (dzienIpower.StatusDnia == StatusDnia.DoKrektyBrak)
                        {
                            RozliczKody(dzienIpower);
                            continue;
                        }

                        // The filter includes this run's export ID, so invoices from earlier
                        // exports are never reused; the employee's first billed day creates the
                        // invoice and later days add to it.
                        FakturaPrac faktura = moduł.FakturyPrac.WgPracownikOkresExp.Where(x => x.ExportDzien.ID == exportDzien.ID &&
                                                x.Pracownik.ID == dzienIpower.Pracownik.ID &&
                                                x.Okres == @params.Okres).Cast<FakturaPrac>().FirstOrDefault();
                        if (faktura == null)
                        {
                            faktura = new FakturaPrac(exportDzien);
                            faktura.Pracownik = dzienIpower.Pracownik;
                            faktura.Okres = @params.Okres;
                            // Example: Stawka 800 with Wspolczynnik 1 starts the invoice at 800; a
                            // later day with Wspolczynnik 0.5 raises it to 1200.
                            faktura.Kwota = (Currency)(dzienIpower.PracExt.Stawka * dzienIpower.Wspolczynnik);
                            moduł.FakturyPrac.AddRow(faktura);
                            faktura.AddLog($"Stworzono fakture dla {dzienIpower.Pracownik} za okres {@params.Okres}");
                        }
                        else
                        {
                            faktura.Kwota = faktura.Kwota.Value + dzienIpower.PracExt.Stawka * dzienIpower.Wspolczynnik;
                            faktura.AddLog($"Na podstawie dnia {dzienIpower.DailyDate} Stawki: {dzienIpower.PracExt.Stawka} Wspołczynnika: {dzienIpower.Wspolczynnik} dodano kwote {dzienIpower.PracExt.Stawka * dzienIpower.Wspolczynnik}");
                        }

                        // The absence is only noted on the invoice; the day is billed like any
                        // other.
                        if (dzienIpower.IsDedykowanaAbsencjaPowyzej5Dni)
                        {
                            faktura.AddLog($"W dniu {dzienIpower.DailyDate} jest nieobecność którą trzeba rozliczyć jao wspólnik ");
                        }

                        RozliczKody(dzienIpower);

                        dzienIpower.AddLog($"Rozliczono strefy na podstawie faktury {faktura}");
                        // Keeps the rate, factor and absence flag that were billed for this day,
                        // linked to the invoice.
                        DzienIpowerExp dzienIpowerExp = new DzienIpowerExp(faktura, dzienIpower);
                        dzienIpowerExp.Pracownik = dzienIpower.Pracownik;
                        dzienIpowerExp.DailyDate = dzienIpower.DailyDate;
                        dzienIpowerExp.WspolcznikFv = dzienIpower.Wspolczynnik;
                        dzienIpowerExp.Stawka = dzienIpower.PracExt.Stawka;
                        dzienIpowerExp.DedykowanaAbsencjaPowyzej5Dni = dzienIpower.IsDedykowanaAbsencjaPowyzej5Dni;
                        moduł.DniIpowerExp.AddRow(dzienIpowerExp);

                        dzienIpower.LastEksportWspolcznnik = dzienIpower.Wspolczynnik;

                        // Extra pays are added once, on the employee's last invoiced day in the
                        // grouping; DoKrektyBrak days are settled above without reaching this.
                        if (dzienIpower.ID == dnieIPowerPracownika.LastOrDefault(x => x.StatusDnia != StatusDnia.DoKrektyBrak).ID)
                        {
                            // ExtraPays are matched when their Okres contains the last day of the
                            // exported month.
                            RowCondition dniPracownikaCondition = RowCondition.Contains("Okres", exportDzien.Okres.LastDay);

                            foreach (var nagroda in moduł.ExtraPays.WgPracownik[dnieIPowerPracownika.Key][dniPracownikaCondition].Cast<ExtraPay>())
                            {
                                // These are added after the CheckFakture threshold test, so extra
                                // pays cannot lift a zero or negative group into export.
                                faktura.Kwota = faktura.Kwota.Value + nagroda.Kwota;
                                faktura.AddLog($"Do faktury dodano kwote z nagrody {nagroda}");
                            }
                        }
                    }
                    exportDzien.AddLog($"Dodano fakture dla {dnieIPowerPracownika.Key}");
                }

                t.CommitUI();
                return exportDzien;
            }
        }

        /// <summary>
        /// Marks every code of the day as Rozliczone; the day row itself is not changed here.
        /// </summary>
        public void RozliczKody(DzienIpower dzienIpower)
        {
            foreach (KodIpower kodIpower in dzienIpower.KodyIpowerWDniu)
            {
                kodIpower.Rozliczone = true;
            }
        }

        /// <summary>
        /// Sums Stawka times Wspolczynnik over all days except DoKrektyBrak, which is the same
        /// total the invoice receives before extra pays.
        /// </summary>
        private Currency CheckFakture(IGrouping<Pracownik, DzienIpower> listaDni)
        {
            Currency kwota = default;
            foreach (DzienIpower dni in listaDni)
            {
                if (dni.StatusDnia != StatusDnia.DoKrektyBrak)
                {
                    kwota = kwota.Value + (dni.PracExt.Stawka * dni.Wspolczynnik);
                }
            }

            return kwota;
        }

        /// <summary>
        /// True when any day of the group has no PracExt.
        /// </summary>
        private bool CheckPracExt(IGrouping<Pracownik, DzienIpower> listaDni)
        {
            return listaDni.Any(x => x.PracExt == null);

        }
    }

    public class ExportDniParams : ContextBase
    {
        public ExportDniParams(Context context) : base(context)
        {
        }

        /// <summary>
        /// Defaults to the month of today's date.
        /// </summary>
        public YearMonth Okres { get; set; } = Date.Today.ToYearMonth();
    }
}
