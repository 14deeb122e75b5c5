/*
 * Row type for a dated import entry that can append operator-stamped lines of text to its
 * ZapisLoga log.
 */
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.quariza.Model
{
    public class ImportDzienIpower : QuarizaModule.ImportDzienIpowerRow
    {
        public ImportDzienIpower(RowCreator creator) :
            base(creator)
        {
        }

        public ImportDzienIpower(Date dataimportu) :
            base(dataimportu)
        {
        }
        public void AddLog(string tresc)
        {
            // Each entry reads: operator name, a dash, the current date, a colon, then the text.
            ZapisLoga.Add($"{Session.Login.Operator.Name}-{Date.Now}: {tresc}");
        }
    }
}
