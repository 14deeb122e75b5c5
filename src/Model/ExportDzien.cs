/*
 * Export batch row keyed by its export date, with ExportDni as its table. Its AddLog adds a
 * stamped entry to ZapisLoga without assigning the list back.
 */
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.quariza.Model
{
    public class ExportDni : QuarizaModule.ExportDzienTable
    {
        public ExportDni()
        {
        }
    }

    public class ExportDzien : QuarizaModule.ExportDzienRow
    {
        public ExportDzien(RowCreator creator) : base(creator)
        {
        }

        public ExportDzien(Date dataexportu) : base(dataexportu)
        {
        }

        public void AddLog(string tresc)
        {
            this.ZapisLoga.Add($"{this.Session.Login.Operator.Name}-{Date.Now}: {tresc}");
        }
    }
}
