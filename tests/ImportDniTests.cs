/*
 * Tests the import of timesheet XML into days and codes, the manual addition of a code, and the
 * helpers the import uses. Import runs ImportDniWorker for one file and period in a fresh session
 * and saves it. AddByHand does the same with DodajIpowerKodWorker for a fixed WORK code on E1's 5
 * March. Files come from TestHost.Timesheet, so a file imported twice carries the same line IDs
 * both times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Helpers;
using dorbenor.quariza.Model;
using dorbenor.quariza.Workers;
using dorbenor.quariza.XMLModels.KodIpower;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using Xunit;

namespace dorbenor.quariza.Tests
{
    public class ImportDniTests
    {
        private static void Import(Login login, string file, YearMonth okres)
        {
            using var session = login.CreateSession(false, false);
            // Plik is the path of the XML file; Okres bounds the daily dates that are accepted.
            var worker = new ImportDniWorker { Session = session, Login = login, @params = new ImportDniParams(new Context(session)) { Plik = file, Okres = okres } };
            worker.Import();
            session.Save();
        }

        private static KodIpower AddByHand(Login login)
        {
            using var session = login.CreateSession(false, false);
            var worker = new DodajIpowerKodWorker
            {
                Session = session,
                @params = new DodajIpowerKodParams(new Context(session)) 
                {
                    Pracownik = TestHost.Employee(session, "E1"), DailyDate = new Date(2024, 3, 5), AssgTimeDtlID = 7, ChargeCode = "WORK", Hours = 8,
                    JobCode = "J1", JobCodeDesc = "", ClientName = "", TimeJnlType = "", StaffName = "", StaffGradeCode = "", ClientCode = ""
                }
            };
            // DodajKodIpower returns the new code or throws when the day already holds an equal
            // one, in which case the save is skipped.
            var kod = worker.DodajKodIpower();
            session.Save();
            return kod;
        }

        [Fact]
        public void ImportKeepsDaysCodesAndTheLogAndASecondImportAddsNoCodes()
        {
            var login = TestHost.Login("E1", "E2");
            string file = TestHost.Timesheet(("E1", "2024-03-01", "WORK", 6, "", "Working"), ("E1", "2024-03-01", "IFS", 2, "C1", "Working"), ("E2", "2024-03-04", "WORK", 8, "", "Non Working"));
            Import(login, file, new YearMonth(2024, 3));
            // Same file again: days and codes are expected to stay as they were after the first
            // import.
            Import(login, file, new YearMonth(2024, 3));

            TestHost.Read(login, session =>
            {
                var module = QuarizaModule.GetInstance(session);
                var days = module.DniIpower.WgDailyDate.ToList();
                Assert.Equal(new[] { "E1 2024-03-01", "E2 2024-03-04" }, days.Select(day => $"{day.Pracownik.Kod} {day.DailyDate}"));
                // E1's two lines for 1 March land on one day as two codes; they are sorted so the
                // check does not depend on their order.
                Assert.Equal(new[] { "IFS C1 2", "WORK  6" }, days[0].KodyIpowerWDniu.Select(kod => $"{kod.ChargeCode} {kod.ClientCode} {kod.Hours}").OrderBy(text => text));
                // The file's 'Non Working' text is read into DayType.NonWorking.
                Assert.Equal(DayType.NonWorking, days[1].KodyIpowerWDniu.Single().DayType);
                // Six import records: both imports record each of the three lines, although no
                // second code is made.
                Assert.Equal(6, module.KodyIpowerImport.AsQuery().Count());
                var header = module.ImportDniIpower.AsQuery().First();
                // The header's import date is today's.
                Assert.Equal(Date.Today, header.DataImportu);
                Assert.StartsWith("Rozpoczecie importu kodów", header.ZapisLoga.ToString());
                Assert.Contains("Zakonczenie importu kodów", header.ZapisLoga.ToString());
                return days;
            });
        }

        [Fact]
        public void LinesOfUnknownEmployeesOrBeforeTheMonthBeforeOkresAreSkippedAndLogged()
        {
            var login = TestHost.Login("E1");
            // With period March 2024, 31 January lies before 1 February, the first day of the
            // previous month, so only the 1 February line is kept; X9 is no employee.
            Import(login, TestHost.Timesheet(("E1", "2024-01-31", "WORK", 8, "", "Working"), ("E1", "2024-02-01", "WORK", 8, "", "Working"), ("X9", "2024-03-01", "WORK", 8, "", "Working")), new YearMonth(2024, 3));

            TestHost.Read(login, session =>
            {
                var module = QuarizaModule.GetInstance(session);
                Assert.Equal(new Date(2024, 2, 1), module.DniIpower.WgDailyDate.Single().DailyDate);
                string log = module.ImportDniIpower.AsQuery().Single().ZapisLoga.ToString();
                Assert.Contains("nie znaleziono pracownika o numerze X9", log);
                Assert.Contains("jest starsza niz 2024-02-01", log);
                return log;
            });
        }

        [Fact]
        public void AddingByHandCreatesTheDayAndRefusesACodeAlreadyOnIt()
        {
            var login = TestHost.Login("E1");
            AddByHand(login);
            // The second call finds the same code on the day and throws this exact message.
            Assert.Equal("Nie można dodać kodu, kod istnieje w dniu", Assert.Throws<Exception>(() => AddByHand(login)).Message);

            TestHost.Read(login, session =>
            {
                var day = QuarizaModule.GetInstance(session).DniIpower.WgDailyDate.Single();
                Assert.Equal("WORK", day.KodyIpowerWDniu.Single().ChargeCode);
                // The day's own log records both its creation and the manual addition.
                Assert.Contains("został stworzony dzień", day.ZapisLoga.ToString());
                Assert.Contains("Manualnie dodano kod", day.ZapisLoga.ToString());
                return day;
            });
        }

        [Fact]
        public void ACodeDifferingInOneFieldIsNew()
        {
            TestHost.Save(TestHost.Login("E1"), session =>
            {
                var module = QuarizaModule.GetInstance(session);
                var day = new DzienIpower(new Date(2024, 3, 1), TestHost.Employee(session, "E1"));
                module.DniIpower.AddRow(day);
                module.KodyIpower.AddRow(new KodIpower(day) { AssgTimeDtlID = 1, ChargeCode = "WORK", Hours = 8 });
                // A code equal in every set field counts as contained; changing only Hours from 8
                // to 4 makes it a different code.
                Assert.True(day.ContainIpowerKod(new KodIpower(day) { AssgTimeDtlID = 1, ChargeCode = "WORK", Hours = 8 }));
                Assert.False(day.ContainIpowerKod(new KodIpower(day) { AssgTimeDtlID = 1, ChargeCode = "WORK", Hours = 4 }));
            });
        }

        [Fact]
        public void EnumTextIsReadByDescriptionOrByNameWhereThereIsNone()
        {
            // 'Non Working' matches DayType.NonWorking through its description.
            Assert.Equal(DayType.NonWorking, Tools.GetValueFromDescription<DayType>("Non Working"));
            // Dyrektor has no description, so its name matches.
            Assert.Equal(Grade.Dyrektor, Tools.GetValueFromDescription<Grade>("Dyrektor"));
            // The name NonWorking is refused because that member has a description.
            Assert.Throws<ArgumentException>(() => Tools.GetValueFromDescription<DayType>("NonWorking"));
        }

        [Fact]
        public void LinesAreSplitIntoChunksOfAHundred()
        {
            // 250 lines give chunks of 100, 100 and 50; the last chunk holds the remainder.
            Assert.Equal(new[] { 100, 100, 50 }, ImportDniWorker.SplitList(Enumerable.Repeat(new AssgTimeDtl(), 250).ToList()).Select(chunk => chunk.Count));
            // An empty list yields no chunks, not one empty chunk.
            Assert.Empty(ImportDniWorker.SplitList(new List<AssgTimeDtl>()));
        }
    }
}
