/*
 * Tests the rules of the extra-pay, benefit and code-definition registers. AddPay saves one 100
 * PLN extra pay for E1 with a type and a period whose end is optional, and Periods lists E1's
 * extra pays as type and period. Each refused change runs in its own TestHost.Save, where the
 * exception skips the save, so later reads show only the accepted rows.
 */
using System;
using System.Linq;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;
using Xunit;

namespace dorbenor.quariza.Tests
{
    public class RegisterTests
    {
        /// <summary>
        /// When no end is passed DataDo is not set, which Periods later shows as a period running
        /// to 9999-12-31.
        /// </summary>
        private static void AddPay(Login login, TypExtraPay type, Date from, Date to = default) => TestHost.Save(login, session =>
        {
            var pay = new ExtraPay(TestHost.Employee(session, "E1"));
            QuarizaModule.GetInstance(session).ExtraPays.AddRow(pay);
            pay.TypExtraPay = type;
            pay.DataOd = from;
            if (to != Date.Empty)
                pay.DataDo = to;
            pay.Kwota = new Currency(100, "PLN");
        });

        /// <summary>
        /// Lists E1's pays in the order of the WgPracownik index.
        /// </summary>
        private static string Periods(Login login) => TestHost.Read(login, session =>
            string.Join(", ", QuarizaModule.GetInstance(session).ExtraPays.WgPracownik.Select(pay => $"{pay.TypExtraPay} {pay.Okres}")));

        [Fact]
        public void DefinitionsAreFoundByTheDayRulesLookupsAndOneWithoutSymbolIsRefused()
        {
            var login = TestHost.Login("E1");
            TestHost.Save(login, session =>
            {
                var definitions = QuarizaModule.GetInstance(session).DefsKodu;
                definitions.AddRow(new DefKodu { Symbol = "WORK", TypKoduIpower = TypKoduIpower.PlatnyWszyscy });
                definitions.AddRow(new DefKodu { Symbol = "IFS", ClientCode = "C1", TypKoduIpower = TypKoduIpower.PlatnyIFS });
            });
            // A definition without Symbol fails at save with RequiredException.
            Assert.Throws<RequiredException>(() => TestHost.Save(login, session => QuarizaModule.GetInstance(session).DefsKodu.AddRow(new DefKodu { ClientCode = "C2" })));

            // The rows added here are never saved; they only feed the lookups.
            TestHost.Read(login, session =>
            {
                var module = QuarizaModule.GetInstance(session);
                var day = new DzienIpower(new Date(2024, 3, 1), TestHost.Employee(session, "E1"));
                module.DniIpower.AddRow(day);
                var work = new KodIpower(day) { ChargeCode = "WORK", ClientCode = "" };
                var ifs = new KodIpower(day) { ChargeCode = "IFS", ClientCode = "C1" };
                var other = new KodIpower(day) { ChargeCode = "IFS", ClientCode = "C9" };
                module.KodyIpower.AddRow(work);
                module.KodyIpower.AddRow(ifs);
                module.KodyIpower.AddRow(other);
                // WORK has no client code and is found by symbol alone.
                Assert.Equal(TypKoduIpower.PlatnyWszyscy, work.DefKoduBySymbol.TypKoduIpower);
                // IFS is found by symbol together with client code C1.
                Assert.Equal(TypKoduIpower.PlatnyIFS, ifs.DefKoduBySymbolClientCode.TypKoduIpower);
                // IFS with C9 matches no definition, so the combined lookup gives null.
                Assert.Null(other.DefKoduBySymbolClientCode);
                // Only the two saved definitions exist, so the refused one was not kept.
                Assert.Equal(2, module.DefsKodu.AsQuery().Count());
                return day;
            });
        }

        [Fact]
        public void AnExtraPayKeepsItsPeriodAndAnOverlapOfTheSameTypeIsRefused()
        {
            var login = TestHost.Login("E1");
            AddPay(login, TypExtraPay.Bonus, new Date(2024, 3, 1), new Date(2024, 3, 31));
            // The second Bonus starts on 31 March, the last day of the first, so that one shared
            // day is already an overlap.
            var error = Assert.Throws<Exception>(() => AddPay(login, TypExtraPay.Bonus, new Date(2024, 3, 31), new Date(2024, 4, 30)));
            Assert.Equal("Okresy dla jednego rekordu nie moga na siebie nachodzić", error.Message);
            Assert.Equal("Bonus 2024-03-01..2024-03-31", Periods(login));
        }

        [Fact]
        public void ABenefitIsKeptWithItsPeriodAndOneWithoutAPeriodIsRefusedAtSave()
        {
            var login = TestHost.Login("E1");
            TestHost.Save(login, session =>
            {
                // The car gets a start date only.
                var car = new FlotaSamochodowa(TestHost.Employee(session, "E1"));
                QuarizaModule.GetInstance(session).FlotySamochodowe.AddRow(car);
                car.DataOd = new Date(2024, 1, 1);
                car.NumerRejestracyjny = "WX 12345";
                car.Leasing = new Currency(2000, "PLN");
            });
            var error = Assert.Throws<RequiredException>(() => TestHost.Save(login, session =>
                QuarizaModule.GetInstance(session).LuxMeds.AddRow(new LuxMed(TestHost.Employee(session, "E1")) { MedycynaPracy = new Currency(100, "PLN") })));
            Assert.Contains("Okres", error.Message);

            TestHost.Read(login, session =>
            {
                var module = QuarizaModule.GetInstance(session);
                Assert.Empty(module.LuxMeds.AsQuery());
                var car = module.FlotySamochodowe.AsQuery().Single();
                // The unset end reads as Date.MaxValue, giving an open period.
                Assert.Equal(new FromTo(new Date(2024, 1, 1), Date.MaxValue), car.Okres);
                Assert.Equal("WX 12345 2000.00 PLN", $"{car.NumerRejestracyjny} {car.Leasing}");
                return car;
            });
        }

        [Fact]
        public void ChangingOneEndOfASavedBenefitPeriodKeepsTheOtherOne()
        {
            // Each benefit type comes with its table and a factory, and each runs under a fresh
            // login so the Single() reads find one row.
            foreach (var (table, create) in new (Func<QuarizaModule, Table> Table, Func<Pracownik, Row> Create)[]
            {
                (module => module.LuxMeds, employee => new LuxMed(employee)),
                (module => module.Generalis, employee => new Generali(employee)),
                (module => module.Mulisports, employee => new Mulisport(employee)),
                (module => module.FlotySamochodowe, employee => new FlotaSamochodowa(employee)),
            })
            {
                var login = TestHost.Login("E1");
                TestHost.Save(login, session =>
                {
                    // dynamic lets the four row types share the DataOd, DataDo and Okres code
                    // below.
                    dynamic benefit = create(TestHost.Employee(session, "E1"));
                    table(QuarizaModule.GetInstance(session)).AddRow(benefit);
                    benefit.DataOd = new Date(2024, 1, 1);
                    benefit.DataDo = new Date(2024, 6, 30);
                });
                // Reads the one saved row of the current table in the given session.
                dynamic Saved(Session session) => table(QuarizaModule.GetInstance(session)).AsQuery<Row>().Single();
                // Moving the start to 1 February keeps the end at 30 June.
                TestHost.Save(login, session => Saved(session).DataOd = new Date(2024, 2, 1));
                Assert.Equal("Data do nie może być mniejsza niż data od", Assert.Throws<Exception>(() =>
                    TestHost.Save(login, session => Saved(session).DataDo = new Date(2024, 1, 15))).Message);
                // The refused end was not saved, so the period is still 1 February to 30 June.
                Assert.Equal(new FromTo(new Date(2024, 2, 1), new Date(2024, 6, 30)), TestHost.Read(login, session => (FromTo)Saved(session).Okres));
            }
        }

        [Fact]
        public void PeriodRules()
        {
            var login = TestHost.Login("E1");
            AddPay(login, TypExtraPay.ExtraPay, new Date(2024, 1, 1));
            // A later ExtraPay is refused while the last one is still open; the check is exact,
            // and the expected message ends with a space.
            Assert.Equal("W pierwszej kolejności skróć okres ostatniego rekordu ", Assert.Throws<Exception>(() => AddPay(login, TypExtraPay.ExtraPay, new Date(2025, 1, 1))).Message);
            // Nagroda overlaps the open ExtraPay yet is accepted, because it is of another type.
            AddPay(login, TypExtraPay.Nagroda, new Date(2024, 2, 1), new Date(2024, 2, 28));
            // Date.Empty as the start is refused.
            Assert.Equal("Data od nie może być pusta", Assert.Throws<Exception>(() => AddPay(login, TypExtraPay.Bonus, Date.Empty)).Message);
            // An end of 1 May before a start of 10 May is refused.
            Assert.Equal("Data do nie może być mniejsza niż data od", Assert.Throws<Exception>(() => AddPay(login, TypExtraPay.Bonus, new Date(2024, 5, 10), new Date(2024, 5, 1))).Message);

            // Changing one end of a saved period keeps the other one.
            TestHost.Save(login, session => QuarizaModule.GetInstance(session).ExtraPays.WgPracownik.Last().DataOd = new Date(2024, 2, 10));
            // Last() is the Nagroda; 5 February lies before its new start of 10 February.
            Assert.Equal("Data do nie może być mniejsza niż data od", Assert.Throws<Exception>(() =>
                TestHost.Save(login, session => QuarizaModule.GetInstance(session).ExtraPays.WgPracownik.Last().DataDo = new Date(2024, 2, 5))).Message);
            // No refused Bonus is stored, and Nagroda keeps 28 February as its end.
            Assert.Equal("ExtraPay 2024-01-01..9999-12-31, Nagroda 2024-02-10..2024-02-28", Periods(login));
        }
    }
}
