/*
 * Checks, as xUnit facts, the values the module derives for an employee's day: its Wspolczynnik,
 * the numbering of paid dedicated-absence days and their yearly cap, StatusDnia, and the financial
 * month from Tools. Each fact except the last builds one login with the named employees and works
 * inside TestHost.Save. It first calls Definitions, then adds monthly data per employee, then
 * creates days from tuples of two codes and an amount. The last fact calls Tools directly, with no
 * session.
 */
using System.Linq;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Helpers;
using dorbenor.quariza.Model;
using Soneta.Types;
using Xunit;

namespace dorbenor.quariza.Tests
{
    public class DayRulesTests
    {
        private static readonly YearMonth March = new YearMonth(2024, 3);

        [Fact]
        public void FactorBranches()
        {
            TestHost.Save(TestHost.Login("E1", "E2", "E3"), session =>
            {
                TestHost.Definitions(session);
                TestHost.Data(session, "E1", March, 100);
                TestHost.Data(session, "E3", March, 100, StatusPracownika.Inactive);
                // E2 has no data for March and E3's data is Inactive, so both days are expected to
                // score 0 even with eight hours of WORK.
                Assert.Equal(0, TestHost.Day(session, "E2", new Date(2024, 3, 1), ("WORK", "", 8)).Wspolczynnik);
                Assert.Equal(0, TestHost.Day(session, "E3", new Date(2024, 3, 1), ("WORK", "", 8)).Wspolczynnik);
                Assert.Equal(1, TestHost.Day(session, "E1", new Date(2024, 3, 1), ("WORK", "", 0.5m), ("IFS", "C1", 0.5m)).Wspolczynnik);
                // Unlike C1 on the 1st, an IFS entry with C9 on the 4th is expected to make the
                // day score 0.
                Assert.Equal(0, TestHost.Day(session, "E1", new Date(2024, 3, 4), ("WORK", "", 0.5m), ("IFS", "C9", 8)).Wspolczynnik);
                var holiday = TestHost.Day(session, "E1", new Date(2024, 3, 5), ("WORK", "", 8));
                TestHost.Code(holiday, "WORK", "", 0, "Statutory Holiday", DayType.NonWorking);
                Assert.Equal(0, holiday.Wspolczynnik);

                var absent = TestHost.Day(session, "E1", new Date(2024, 3, 6), ("WORK", "", 8), ("UNP", "ABS", 1));
                Assert.True(absent.IsNieobecnosc);
                Assert.Equal(0, absent.Wspolczynnik);
                // Once the day carries a past export factor of 1, an absent day is expected to
                // score -1 instead of 0.
                absent.LastEksportWspolcznnik = 1;
                Assert.Equal(-1, absent.Wspolczynnik);
            });
        }

        [Fact]
        public void ADedicatedAbsencePaysTheFirstFiveDaysOfItsRunAndHolidaysNeitherBreakNorLengthenIt()
        {
            TestHost.Save(TestHost.Login("E1"), session =>
            {
                TestHost.Definitions(session);
                TestHost.Data(session, "E1", March, 100);
                // 13 March 2024 is a Wednesday in the middle of the run, marked as a non-working
                // holiday.
                var holiday = TestHost.Day(session, "E1", new Date(2024, 3, 13));
                TestHost.Code(holiday, "WORK", "", 8, "Statutory Holiday", DayType.NonWorking);
                var days = new[] { 11, 12, 14, 15, 18, 19 }.Select(day => TestHost.Day(session, "E1", new Date(2024, 3, day), ("DED", "ABS", 8))).ToList();
                TestHost.Day(session, "E1", new Date(2024, 3, 20), ("WORK", "", 8));

                // The run of 11, 12, 14, 15, 18 and 19 March skips the holiday on the 13th without
                // breaking. The 18th is paid day 5 and the 19th is the first day past five, so it
                // scores 0. WORK on the 20th follows the run.
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 0 }, days.Select(day => day.Wspolczynnik));
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 0 }, days.Select(day => day.GetDedykowanaAbsencjaPlatneDzien));
                Assert.Equal(new[] { false, false, false, false, false, true }, days.Select(day => day.IsDedykowanaAbsencjaPowyzej5Dni));
                Assert.Equal(5, days[4].GetDedykowanaAbsencjaRok);
            });
        }

        [Fact]
        public void AtMostThirtyThreeDedicatedAbsenceDaysAYearArePaid()
        {
            TestHost.Save(TestHost.Login("E1"), session =>
            {
                TestHost.Definitions(session);
                TestHost.Data(session, "E1", new YearMonth(2024, 1), 100);
                TestHost.Data(session, "E1", new YearMonth(2024, 2), 100);
                // Jan 1 2024 is a Monday. Each of seven weeks gets five DED days and a Saturday of
                // WORK, so the seventh run starts on Feb 12.
                for (int week = 0; week < 7; week++)
                {
                    var monday = new Date(2024, 1, 1).AddDays(7 * week);
                    for (int day = 0; day < 5; day++)
                        TestHost.Day(session, "E1", monday.AddDays(day), ("DED", "ABS", 8));
                    TestHost.Day(session, "E1", monday.AddDays(5), ("WORK", "", 8));
                }
                var lastRun = QuarizaModule.GetInstance(session).DniIpower.WgDailyDate.Where(day => day.DailyDate >= new Date(2024, 2, 12) && day.IsDedykowanaAbsencja);
                // The six earlier runs pay 5 days each, 30 in all, so only 3 of the last run's 5
                // days fit under the cap of 33.
                Assert.Equal(new[] { 1, 1, 1, 0, 0 }, lastRun.Select(day => day.Wspolczynnik));
            });
        }

        [Fact]
        public void StatusOfUnsettledSettledAndCorrectedDays()
        {
            TestHost.Save(TestHost.Login("E1"), session =>
            {
                TestHost.Definitions(session);
                TestHost.Data(session, "E1", March, 100);
                var day = TestHost.Day(session, "E1", new Date(2024, 3, 1), ("WORK", "", 8));
                Assert.Equal(StatusDnia.NieRozliczone, day.StatusDnia);
                day.KodyIpowerWDniu.Single().Rozliczone = true;
                // Marking the only code settled and giving the day an export factor of 1 is
                // expected to make it Rozliczone.
                day.LastEksportWspolcznnik = 1;
                Assert.Equal(StatusDnia.Rozliczone, day.StatusDnia);

                // After a settled export, a change to the WORK code is expected to give
                // DoKrektyBrak, and adding an UNP absence code is expected to give DoKrekty.
                TestHost.Code(day, "WORK", "", 2);
                Assert.Equal(StatusDnia.DoKrektyBrak, day.StatusDnia);
                TestHost.Code(day, "UNP", "ABS", 8);
                Assert.Equal(StatusDnia.DoKrekty, day.StatusDnia);
            });
        }

        [Fact]
        public void TheFinancialMonthIsSixMonthsOnAcrossTheYearsEnd()
        {
            // The result is the year followed by a three-digit month, six months later. Dec 2023 +
            // 6 gives 2024006, June 2024 gives 2024012, and July 2024 carries into 2025001.
            Assert.Equal("2024006", Tools.GetOkresFinansowy(new Date(2023, 12, 31)));
            Assert.Equal("2024012", Tools.GetOkresFinansowy(new Date(2024, 6, 1)));
            Assert.Equal("2025001", Tools.GetOkresFinansowy(new Date(2024, 7, 1)));
        }
    }
}
