/*
 * Turns exported invoices into iPOS requisition items. The constructor copies the given
 * FakturaPrac list and both dates, then builds RequisitionItems at once, so the items exist as
 * soon as the object does. Calling GetRequisitionItems again rebuilds the list from Records. Each
 * invoice becomes one numbered item whose amounts are derived from Kwota at a fixed 23 percent
 * tax. GetAnalyses derives the item's analysis codes from the employee's PracExt values.
 */
using dorbenor.quariza.Model;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels
{
    public class ItemRecord
    {
        /// <summary>
        /// A new list holding the invoices passed in, so later changes to the caller's list do not
        /// affect the items.
        /// </summary>
        public List<FakturaPrac> Records { get; set; }
        public List<RequisitionItem> RequisitionItems { get; set; }
        private Date _requisitionDate;
        private Date _deliveryDate;
        public ItemRecord(List<FakturaPrac> listaRecord, Date requisitionDate, Date deliveryDate)
        {
            _requisitionDate = requisitionDate;
            _deliveryDate = deliveryDate;
            Records = new List<FakturaPrac>();
            Records.AddRange(listaRecord);
            GetRequisitionItems();
        }

        public void GetRequisitionItems()
        {
            RequisitionItems = new List<RequisitionItem>();

            foreach (var item in Records)
            {
                RequisitionItem itemRecord = new RequisitionItem();
                // Numbers the items 1, 2, 3 and so on, in the order of Records.
                itemRecord.LineNo = RequisitionItems.Count() == 0 ? 1 : RequisitionItems.LastOrDefault().LineNo + 1;
                itemRecord.DeliveryAddressCode = "WAW";
                itemRecord.DeliveryDate = _deliveryDate.ToString("yyyy-MM-dd");
                itemRecord.ItemCode = item.ItemCode;
                itemRecord.Description = item.PracExt.Description;

                Supplier supplier = new Supplier() { SuppAcctCode = item.PracExt.SupplierCode, SuppAddrCode = item.PracExt.SupplierCode };

                itemRecord.Supplier = supplier;
                itemRecord.IsReceiptRequired = "false";
                itemRecord.GoodsOrService = "Service";

                // Rounded to cents with halves going away from zero, so 10.005 becomes 10.01.
                itemRecord.UnitCost = Math.Round(item.Kwota.Value, 2, MidpointRounding.AwayFromZero);

                itemRecord.Quantity = "1";
                // Example: Kwota 1234.56 gives TaxValue 0.23 × 1234.56 = 283.9488, rounded to
                // 283.95, and Value 1518.51.
                itemRecord.TaxValue = Math.Round(0.23M * item.Kwota.Value, 2, MidpointRounding.AwayFromZero);

                // Value adds the unrounded Kwota to the already rounded tax, then rounds the sum
                // again.
                itemRecord.Value = Math.Round(item.Kwota.Value + itemRecord.TaxValue, 2, MidpointRounding.AwayFromZero);
                itemRecord.PurchAcctCode = "402518";

                // ConvCode is the currency symbol of Kwota; the amounts reuse the already rounded
                // cost and tax, so the default rounding here leaves them unchanged.
                Conversion conversion = new Conversion()
                {
                    ConvCode = item.Kwota.Symbol,
                    ConvRate = "1",
                    ConvDate = _requisitionDate.ToString("yyyy-MM-dd"),
                    ConvValue = Math.Round(itemRecord.UnitCost + itemRecord.TaxValue, 2),
                    ConvUnitCost = Math.Round(itemRecord.UnitCost, 2),
                    ConvTaxValue = Math.Round(itemRecord.TaxValue, 2)
                };

                itemRecord.Conversion = conversion;
                itemRecord.TaxCode = 23;
                // GetAnalyses throws when Spolka or OperatingUnit is shorter than three
                // characters, which stops the whole item list and the file generation.
                itemRecord.Analysis = GetAnalyses(item);

                RequisitionItems.Add(itemRecord);
            }
        }
        /// <summary>
        /// Returns ten entries, T0 to T9, in that order; only T0, T1 and T2 get a Code, and the
        /// rest carry the category alone.
        /// </summary>
        public List<Analysis> GetAnalyses(FakturaPrac item)
        {
            var analyses = new List<Analysis>();

            Analysis t0 = new Analysis();
            t0.Category = "T0";
            // Checked before taking the last three characters, so a short value is reported with
            // the employee and period instead of failing inside Substring.
            if (item.PracExt.Spolka.Length < 3)
            {
                throw new Exception($"W okresie {item.Okres} dla pracownika {item.Pracownik} jest ustawiona nie poprawna wartość społki. Wartosc musi mieć minimalnie 3 znaki.");
            }
            if (!string.IsNullOrEmpty(item.PracExt.Spolka.Substring(item.PracExt.Spolka.Length - 3, 3)))
            {
                t0.Code = item.PracExt.Spolka.Substring(item.PracExt.Spolka.Length - 3, 3);
            }
            analyses.Add(t0);

            Analysis t1 = new Analysis();
            t1.Category = "T1";
            if (item.PracExt.OperatingUnit.Length < 3)
            {
                throw new Exception($"W okresie {item.Okres} dla pracownika {item.Pracownik} jest ustawiona nie poprawna wartość OperatingUnit. Wartosc musi mieć minimalnie 3 znaki. ");
            }
            if (!string.IsNullOrEmpty(item.PracExt.OperatingUnit.Substring(0, 3)))
            {
                // Example: OperatingUnit "ABC123" gives T1 "ABC" and T2 "123"; with exactly three
                // characters, both codes are the same.
                t1.Code = item.PracExt.OperatingUnit.Substring(0, 3);
            }
            analyses.Add(t1);

            Analysis t2 = new Analysis();
            t2.Category = "T2";
            // No separate length check is needed here, because the T1 check above already requires
            // at least three characters.
            if (!string.IsNullOrEmpty(item.PracExt.OperatingUnit.Substring(item.PracExt.OperatingUnit.Length - 3, 3)))
            {
                t2.Code = item.PracExt.OperatingUnit.Substring(item.PracExt.OperatingUnit.Length - 3, 3);
            }
            analyses.Add(t2);

            Analysis t3 = new Analysis();
            t3.Category = "T3";
            // With Code left null, XmlSerializer writes no Code element for T3 to T9.
            analyses.Add(t3);

            Analysis t4 = new Analysis();
            t4.Category = "T4";
            analyses.Add(t4);

            Analysis t5 = new Analysis();
            t5.Category = "T5";
            analyses.Add(t5);

            Analysis t6 = new Analysis();
            t6.Category = "T6";
            analyses.Add(t6);

            Analysis t7 = new Analysis();
            t7.Category = "T7";
            analyses.Add(t7);

            Analysis t8 = new Analysis();
            t8.Category = "T8";
            analyses.Add(t8);

            Analysis t9 = new Analysis();
            t9.Category = "T9";
            analyses.Add(t9);

            return analyses;
        }


    }
}
