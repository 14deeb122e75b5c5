/*
 * Row type for one code entry belonging to an ImportDzienIpower, created by the framework or under
 * a given import.
 */
using Soneta.Business;

namespace dorbenor.quariza.Model
{
    public class KodIpowerImport : QuarizaModule.KodIpowerImportRow
    {
        public KodIpowerImport(RowCreator creator) :
            base(creator)
        {
        }

        public KodIpowerImport(ImportDzienIpower importdzienipower)
            : base(importdzienipower)
        {
        }
    }
}
