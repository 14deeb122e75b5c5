/*
 * Tests ImportPracExtWorker, which reads monthly employee data from an Excel sheet. Line builds
 * one 13-cell row in Header's order, with defaults for rate, year and grade. Import puts the
 * header above the rows, writes them to a workbook with TestHost.Workbook and imports it in a
 * saved session, and Rows prints every stored record. The cases are unknown employees, a repeated
 * month and one bad value in a file.
 */
using System;
using System.Linq;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Model;
using dorbenor.quariza.Workers;
using Soneta.Business;
using Soneta.Business.App;
using Xunit;

namespace dorbenor.quariza.Tests
{
    public class ImportPracExtTests
    {
        /// <summary>
        /// Column order that every Line follows; the header is always row 1 of the sheet.
        /// </summary>
        private static readonly string[] Header = { "Kod", "Rok", "Miesiac", "Stawka", "Waluta", "Supplier", "Spolka", "OU", "Grade", "Service", "Status", "Opis", "Flota" };

        /// <summary>
        /// Texts that read as numbers, such as the rate, year and month, become number cells in the
        /// workbook.
        /// </summary>
        private static string[] Line(string employee, string month, string rate = "1500.5", string year = "2024", string grade = "Partner") =>
            new[] { employee, year, month, rate, "PLN", "SUP1", "PL-ABC", "OPU-XYZ", grade, "Client Services", "Inactive", "Opis " + employee, "FL1" };

        private static void Import(Login login, params string[][] lines)
        {
            using var session = login.CreateSession(false, false);
            var worker = new ImportPracExtWorker { Session = session, Params = new ImportPracExtWorkerParams(new Context(session)) { Plik = TestHost.Workbook(lines.Prepend(Header).ToArray()) } };
            worker.Import();
            session.Save();
        }

        private static string[] Rows(Login login) => TestHost.Read(login, session => QuarizaModule.GetInstance(session).PracExts.AsQuery().ToArray()
            .Select(p => $"{p.Pracownik.Kod} {p.Period} {p.Stawka} {p.SupplierCode} {p.Spolka} {p.OperatingUnit} {p.GradePracownika} {p.ServiceSupport} {p.StatusPracownika} {p.Description} {p.AccountCodeFlota}").ToArray());

        [Fact]
        public void ImportKeepsOneRowPerEmployeeAndMonthAndSkipsUnknownEmployees()
        {
            var login = TestHost.Login("E1", "E2");
            // X9 is no employee and gets no row; E1 gets one row per month.
            Import(login, Line("E1", "3"), Line("E1", "4"), Line("X9", "3"), Line("E2", "3", grade: "Dyrektor"));
            // The rate 1500.5 reads back as 1500.50 PLN and 'Client Services' as ClientServices.
            Assert.Equal(new[]
            {
                "E1 2024-03 1500.50 PLN SUP1 PL-ABC OPU-XYZ Partner ClientServices Inactive Opis E1 FL1",
                "E1 2024-04 1500.50 PLN SUP1 PL-ABC OPU-XYZ Partner ClientServices Inactive Opis E1 FL1",
                "E2 2024-03 1500.50 PLN SUP1 PL-ABC OPU-XYZ Dyrektor ClientServices Inactive Opis E2 FL1",
            }, Rows(login));
        }

        [Fact]
        public void ASecondImportUpdatesTheEmployeesMonth()
        {
            var login = TestHost.Login("E1");
            Import(login, Line("E1", "3"));
            Import(login, Line("E1", "3", rate: "900"));
            // Same employee and month: the row is updated to 900, not added again.
            Assert.StartsWith("E1 2024-03 900.00 PLN", Assert.Single(Rows(login)));
        }

        /// <summary>
        /// Each case has one bad value: a non-numeric rate, month 13, year 1800, or grade Manager.
        /// </summary>
        [Theory]
        [InlineData("abc", "3", "2024", "Partner")]
        [InlineData("100", "13", "2024", "Partner")]
        [InlineData("100", "3", "1800", "Partner")]
        [InlineData("100", "3", "2024", "Manager")]
        public void ABadValueRejectsTheWholeFileNamingItsLine(string rate, string month, string year, string grade)
        {
            var login = TestHost.Login("E1");
            var error = Assert.Throws<Exception>(() => Import(login, Line("E1", "2"), Line("E1", month, rate, year, grade)));
            Assert.StartsWith("Nieprawidłowy plik (Incorrect file):" + Environment.NewLine + "Linia 3: ", error.Message);
            // The valid row is not stored either, because a bad line rejects the whole file.
            Assert.Empty(Rows(login));
        }
    }
}
