/*
 * Drives ExportDniWorker over a fixed set of timesheet days and checks the invoices and logs it
 * leaves. Setup saves four employees, code definitions, monthly data with rates, two 8-hour WORK
 * days for each employee and one extra pay. Export runs one export for a period in its own saved
 * session, and Invoices reads every invoice back as a line of text. The tests export again or edit
 * exported days between exports, so the expected lines show what a later export adds and what it
 * corrects. IposTests also uses Setup, Export and the two months.
 */
using System.Linq;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Model;
using dorbenor.quariza.Workers;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using Xunit;

namespace dorbenor.quariza.Tests
{
    public class ExportDniTests
    {
        /// <summary>
        /// Shared with IposTests so both files export and inspect the same months.
        /// </summary>
        internal static readonly YearMonth March = new YearMonth(2024, 3), April = new YearMonth(2024, 4);

        /// <summary>E1 and E4 have data for March, E1 for April too and an extra pay in March; E2 has no data; E3 is inactive.</summary>
        internal static Login Setup()
        {
            var login = TestHost.Login("E1", "E2", "E3", "E4");
            TestHost.Save(login, session =>
            {
                TestHost.Definitions(session);
                TestHost.Data(session, "E1", March, 100);
                TestHost.Data(session, "E1", April, 120);
                TestHost.Data(session, "E3", March, 100, StatusPracownika.Inactive);
                TestHost.Data(session, "E4", March, 80);
                // Every employee gets 4 and 5 March, E2 and E3 included, so what keeps them off
                // invoices is the missing data or the inactive status, not a lack of days.
                foreach (string employee in new[] { "E1", "E2", "E3", "E4" })
                    foreach (int day in new[] { 4, 5 })
                        TestHost.Day(session, employee, new Date(2024, 3, day), ("WORK", "", 8));
                // The row is added to its table before its fields are set, the order these tests
                // follow for every row.
                var pay = new ExtraPay(TestHost.Employee(session, "E1"));
                QuarizaModule.GetInstance(session).ExtraPays.AddRow(pay);
                pay.DataOd = new Date(2024, 3, 1);
                pay.DataDo = new Date(2024, 3, 31);
                pay.Kwota = new Currency(50, "PLN");
            });
            return login;
        }

        internal static void Export(Login login, YearMonth okres)
        {
            using var session = login.CreateSession(false, false);
            // The worker takes the period from its params; session.Save is reached only when
            // Import returns.
            var worker = new ExportDniWorker { Session = session, Login = login, @params = new ExportDniParams(new Context(session)) { Okres = okres } };
            worker.Import();
            session.Save();
        }

        /// <summary>
        /// Materialises the query before formatting; each line gives code, period, amount and paid
        /// days, then the days and amount of the period itself and, after the slash, those of
        /// corrections.
        /// </summary>
        private static string[] Invoices(Login login) => TestHost.Read(login, session => QuarizaModule.GetInstance(session).FakturyPrac.AsQuery().ToArray().Select(invoice =>
            $"{invoice.Pracownik.Kod} {invoice.Okres} {invoice.Kwota} days {invoice.IloscDniPlatnych}: {invoice.IloscDniPlatnychOkres} {invoice.KwotaOkres} / {invoice.IloscDniPlatnychKorekty} {invoice.KwotaKorekty}").ToArray());

        [Fact]
        public void ExportInvoicesOpenDaysWithTheExtraPayOnceAndSkipsEmployeesWithoutDataOrAmount()
        {
            var login = Setup();
            Export(login, March);
            // The second export of the same month is expected to add no invoice.
            Export(login, March);

            // E1: two days at rate 100 give 200, plus the 50 extra pay gives 250; E4: two days at
            // 80 give 160; E2 and E3 get no invoice.
            Assert.Equal(new[] { "E1 2024-03 250.00 PLN days 2: 2 200.00 PLN / 0 0.00", "E4 2024-03 160.00 PLN days 2: 2 160.00 PLN / 0 0.00" }, Invoices(login));
            TestHost.Read(login, session =>
            {
                var module = QuarizaModule.GetInstance(session);
                var logs = module.ExportDni.WgDataExportu.Select(export => export.ZapisLoga.ToString()).ToList();
                Assert.Contains("Dodano fakture dla E1", logs[0]);
                Assert.Contains("Brak uzupełnionych danych dodatkowych dla pracownika E2", logs[0]);
                // E3 is inactive, and the expected log reports its amount as not above zero.
                Assert.Contains("pracownika E3 jest minusowa lub równa 0", logs[0]);
                Assert.DoesNotContain("Dodano fakture", logs[1]);
                var days = module.DniIpower.WgPracownik[TestHost.Employee(session, "E1")].ToList();
                // After the export each of E1's days is settled with factor 1.
                Assert.All(days, day => Assert.Equal((StatusDnia.Rozliczone, 1), (day.StatusDnia, day.LastEksportWspolcznnik)));
                // Four exported day records, matching two days each for E1 and E4.
                Assert.Equal(4, module.DniIpowerExp.AsQuery().Count());
                // The returned list only satisfies the result type of Read.
                return logs;
            });

            // A code added to the last exported day leaves that day to settle only; the extra pay still comes with the new day.
            TestHost.Save(login, session =>
            {
                // Adds a 1-hour WORK code to E1's exported 5 March day and creates a new 1 March
                // day.
                TestHost.Code(QuarizaModule.GetInstance(session).DniIpower.WgPracownikDailyDate[TestHost.Employee(session, "E1"), new Date(2024, 3, 5)].Single(), "WORK", "", 1);
                TestHost.Day(session, "E1", new Date(2024, 3, 1), ("WORK", "", 8));
            });
            Export(login, March);
            // Expected 150: 100 for the new 1 March day plus the 50 extra pay, with nothing for
            // the changed 5 March day.
            Assert.StartsWith("E1 2024-03 150.00 PLN", Invoices(login).Last());
        }

        [Fact]
        public void AnAbsenceOnAnExportedDayIsCorrectedOnTheNextExportBesideTheNewMonth()
        {
            var login = Setup();
            Export(login, March);
            TestHost.Save(login, session =>
            {
                // Each employee's exported 4 March day gets an 8-hour unpaid absence code.
                foreach (string employee in new[] { "E1", "E4" })
                    TestHost.Code(QuarizaModule.GetInstance(session).DniIpower.WgPracownikDailyDate[TestHost.Employee(session, employee), new Date(2024, 3, 4)].Single(), "UNP", "ABS", 8);
                TestHost.Day(session, "E1", new Date(2024, 4, 1), ("WORK", "", 8));
            });
            Export(login, April);

            // E1: the new April day at 120 minus the 4 March correction at March's rate 100 gives
            // 20; paid days are 1 - 1 = 0.
            Assert.Equal("E1 2024-04 20.00 PLN days 0: 1 120.00 PLN / -1 -100.00 PLN", Invoices(login).Last());
            TestHost.Read(login, session =>
            {
                var module = QuarizaModule.GetInstance(session);
                // E4 has only the correction, -80, so the log reports it and E4 gets no invoice.
                Assert.Contains("Kwota: -80.00 PLN na faktury pracownika E4 jest minusowa lub równa 0", module.ExportDni.WgDataExportu.Last().ZapisLoga.ToString());
                var invoice = module.FakturyPrac.AsQuery().ToArray().Last();
                // Checks the financial month and item code set on E1's April invoice.
                Assert.Equal(("2024010", "PDA41910002"), (invoice.MiesiacFinansowy, invoice.ItemCode));
                return invoice;
            });
        }
    }
}
