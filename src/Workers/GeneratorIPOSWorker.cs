/*
 * Writes an iPOS requisition XML file for the invoices of one selected ExportDzien. The action
 * takes the first selected export and loads its FakturaPrac rows. ItemRecord turns each invoice
 * into a RequisitionItem, and the items are wrapped in a single Requisition with fixed header
 * values. The whole tree is then serialized to the chosen file. The session is only read, and
 * nothing is saved to the database.
 */
using System;
using Soneta.Core;
using Soneta.Business.UI;
using Soneta.Business;
using Soneta.Types;
using dorbenor.quariza.Model;
using dorbenor.quariza.XMLModels;
using System.Linq;
using System.Xml.Serialization;
using System.IO;

[assembly: Worker(typeof(dorbenor.quariza.Workers.GeneratorIPOSWorker), typeof(dorbenor.quariza.Model.ExportDni))]

namespace dorbenor.quariza.Workers
{
    public class GeneratorIPOSWorker
        {
        [Context]
        
        public GeneratorIPOSWorkerParams @params { get; set; }
        [Context]
        public Session Session { get; set; }

        /// <summary>
        /// Rows selected in the list; only the first one is exported.
        /// </summary>
        [Context]
        public ExportDzien[] ExportDzien { get; set; }

        [Action("Generuj IPOS",
        Icon = ActionIcon.Accept,
        Mode = ActionMode.SingleSession,
        Target = ActionTarget.ToolbarWithText)]
        public void Generuj()
        {
            // The file is overwritten rather than appended to and is written as UTF-8; it is
            // closed when the block ends, even if serialization throws.
            using (StreamWriter sw = new StreamWriter(@params.Plik, false, System.Text.Encoding.UTF8))
            {
                var moduł = QuarizaModule.GetInstance(Session);
                var exportDzien = ExportDzien.FirstOrDefault();
                // Invoices come from the WgExportDzien index, so only those created by that export
                // run are included, and the item line numbers follow the index order.
                ItemRecord itemRecords = new ItemRecord(moduł.FakturyPrac.WgExportDzien[exportDzien].ToList(),@params.RequisitionDate,@params.DeliveryDate);
      
                iPOS ipos = new iPOS();
                Requisitions requisitions = new Requisitions();
                Requisition requisition = new Requisition();
                requisition.Company = "PDA";
                requisition.RequisitionNo = "1";
                // The date is written as yyyy-MM-dd text because the XML model holds it as a
                // string.
                requisition.RequisitionDate = @params.RequisitionDate.ToString("yyyy-MM-dd");
                requisition.RequisitionBy = "BSS RPA iPOS";
                requisition.LinkedReq = "N";
                requisition.RequisitionItems = itemRecords.RequisitionItems;
                requisition.IsNew = "1";
                requisition.Event = "Submitted";
                requisitions.Requisition = requisition;
                ipos.Requisitions = requisitions;

                XmlSerializer serializer = new XmlSerializer(typeof(iPOS));

                serializer.Serialize(sw, ipos);
            }
        }
                
    }

    public class GeneratorIPOSWorkerParams : Soneta.Business.ContextBase
    {
        public GeneratorIPOSWorkerParams(Context context) : base(context)
        {

        }

        /// <summary>
        /// Path of the output file, picked through the dialog that GetListPlik supplies.
        /// </summary>
        public string Plik { get; set; }

        public Date RequisitionDate { get; set; }

        public Date DeliveryDate { get; set; }

        /// <summary>
        /// Supplies the platform's file picker for Plik, starting in the user's Documents folder.
        /// </summary>
        public object GetListPlik()
        {
            return new FileDialogInfo()
            {
                Title = "Wybierz plik",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                Filter = "Excell File | *.xml"
            };
        }
    }
}
