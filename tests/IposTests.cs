/*
 * Tests the iPOS requisition XML built from exported invoices. The first test exports March with
 * ExportDniTests' setup, runs GeneratorIPOSWorker on that export into a temporary file and reads
 * it back with XmlSerializer into the iPOS model. The second test builds ItemRecord straight from
 * one invoice to check rounding and the checks on the employee's company and unit codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using dorbenor.quariza.Model;
using dorbenor.quariza.Workers;
using dorbenor.quariza.XMLModels;
using Soneta.Business;
using Soneta.Types;
using Xunit;

namespace dorbenor.quariza.Tests
{
    public class IposTests
    {
        [Fact]
        public void TheRequisitionFileHoldsOneItemPerInvoiceOfTheSelectedExport()
        {
            var login = ExportDniTests.Setup();
            ExportDniTests.Export(login, ExportDniTests.March);
            string file = Path.GetTempFileName();
            using (var session = login.CreateSession(false, false))
            {
                var worker = new GeneratorIPOSWorker
                {
                    Session = session,
                    ExportDzien = new[] { QuarizaModule.GetInstance(session).ExportDni.WgDataExportu.Single() },
                    @params = new GeneratorIPOSWorkerParams(new Context(session)) { Plik = file, RequisitionDate = new Date(2024, 4, 5), DeliveryDate = new Date(2024, 4, 30) }
                };
                worker.Generuj();
                session.Save();
            }

            using var stream = File.OpenRead(file);
            var requisition = ((iPOS)new XmlSerializer(typeof(iPOS)).Deserialize(stream)).Requisitions.Requisition;
            Assert.Equal(("2024-04-05", "Submitted"), (requisition.RequisitionDate, requisition.Event));
            // Unit cost is the invoice amount and tax is 23%: 250 gives 57.50 and 307.50, 160
            // gives 36.80 and 196.80; the supplier is the S- code from TestHost.Data, and T0 to T2
            // match parts of its Spolka and OperatingUnit values.
            Assert.Equal(new[]
            {
                "1 PDA41910002 S-E1 2024-04-30 250 57.50 307.50 PLN T0=100 T1=WAW T2=-01 T3= T4= T5= T6= T7= T8= T9=",
                "2 PDA41910002 S-E4 2024-04-30 160 36.80 196.80 PLN T0=100 T1=WAW T2=-01 T3= T4= T5= T6= T7= T8= T9=",
            }, requisition.RequisitionItems.Select(item => $"{item.LineNo} {item.ItemCode} {item.Supplier.SuppAcctCode} {item.DeliveryDate} {item.UnitCost} {item.TaxValue} {item.Value} {item.Conversion.ConvCode} " +
                string.Join(" ", item.Analysis.Select(analysis => analysis.Category + "=" + analysis.Code))));
        }

        [Fact]
        public void AmountsRoundHalfAwayFromZeroAndShortCompanyOrUnitCodesAreRefused()
        {
            TestHost.Save(TestHost.Login("E1"), session =>
            {
                var module = QuarizaModule.GetInstance(session);
                // ItemRecord reads this monthly data for the invoice's employee and period.
                var data = TestHost.Data(session, "E1", ExportDniTests.March, 100);
                var export = new ExportDzien(Date.Today) { Okres = ExportDniTests.March };
                module.ExportDni.AddRow(export);
                // 1000.005 lies exactly halfway, so only rounding away from zero gives 1000.01.
                var invoice = new FakturaPrac(export) { Pracownik = TestHost.Employee(session, "E1"), Okres = ExportDniTests.March, Kwota = new Currency(1000.005m, "PLN") };
                module.FakturyPrac.AddRow(invoice);
                var invoices = new List<FakturaPrac> { invoice };

                var item = new ItemRecord(invoices, new Date(2024, 4, 5), new Date(2024, 4, 30)).RequisitionItems.Single();
                // 1000.005 becomes 1000.01, 23% tax of 230.00115 becomes 230.00, and value and
                // converted value come to 1230.01.
                Assert.Equal((1000.01m, 230.00m, 1230.01m, 1230.01m), (item.UnitCost, item.TaxValue, item.Value, item.Conversion.ConvValue));

                // A two-character unit is refused when the next ItemRecord is built.
                data.OperatingUnit = "XY";
                Assert.Contains("dla pracownika E1 jest ustawiona nie poprawna wartość OperatingUnit", Assert.Throws<Exception>(() => new ItemRecord(invoices, Date.Today, Date.Today)).Message);
                // With both codes now two characters the company message comes, so the company is
                // checked before the unit.
                data.Spolka = "AB";
                Assert.StartsWith("W okresie 2024-03 dla pracownika E1 jest ustawiona nie poprawna wartość społki", Assert.Throws<Exception>(() => new ItemRecord(invoices, Date.Today, Date.Today)).Message);
            });
        }
    }
}
