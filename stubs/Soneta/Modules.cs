// Stand-in for the host's other libraries that the module names: HR (Soneta.Kadry) with its employee table,
// the cash, core and calendar modules (GetInstance only), dialogs, translation and designer attributes.
using System;
using System.ComponentModel;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;

namespace Soneta.Kadry
{
    public class KadryModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new(session => new KadryModule(session));
        internal static readonly TableInfo PracownicyTableInfo = new TableInfo.Create<Pracownicy, Pracownik, PracownikRecord>("Pracownicy");
        internal static readonly KeyInfo WgKoduKeyInfo = new(PracownicyTableInfo, table => new Pracownicy.WgKoduKey(table));

        private KadryModule(Session session) : base(session) { }

        public static KadryModule GetInstance(ISessionable session) => (KadryModule)session.Session.Modules[moduleInfo];

        public Pracownicy Pracownicy => (Pracownicy)Session.Tables[PracownicyTableInfo];
    }

    public class Pracownicy : GuidedTable
    {
        public WgKoduKey WgKodu => (WgKoduKey)Session.Keys[KadryModule.WgKoduKeyInfo];

        protected internal override Row CreateRow(RowCreator creator) => new Pracownik();

        public class WgKoduKey : Key<Pracownik>
        {
            internal WgKoduKey(Table table) : base(table) { }

            protected internal override object[] GetData(Row row, Record rec) => new object[] { ((PracownikRecord)rec).Kod, row.ID };

            /// <summary>The employee with the code, or null.</summary>
            public Pracownik this[string kod] => new SubTable<Pracownik>(this, kod).FirstOrDefault();
        }
    }

    public sealed class PracownikRecord : GuidedRecord
    {
        public string Kod = "";
        public string Nazwisko = "";

        public override Record Clone() => (PracownikRecord)MemberwiseClone();

        public override void Load(RecordReader creator)
        {
            Guid = creator.Read_guid();
            Kod = creator.Read_string();
            Nazwisko = creator.Read_string();
        }
    }

    /// <summary>
    /// Only the code and a single Nazwisko field are kept here, with no separate first name. The
    /// host's employee row carries many more fields than this stub does.
    /// </summary>
    public class Pracownik : GuidedRow
    {
        private PracownikRecord record;

        public Pracownik() : base(true) { }

        protected internal override TableInfo TableInfo => KadryModule.PracownicyTableInfo;
        protected internal override void AssignRecord(Record rec) { record = (PracownikRecord)rec; }

        public string Kod
        {
            get { GetRecord(); return record.Kod; }
            set { GetEdit(true, false); record.Kod = value; }
        }

        public string Nazwisko
        {
            get { GetRecord(); return record.Nazwisko; }
            set { GetEdit(true, false); record.Nazwisko = value; }
        }

        public override string ToString() => $"{Kod} {Nazwisko}".Trim();
    }
}

namespace Soneta.Kasa
{
    public class KasaModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new(session => new KasaModule(session));
        private KasaModule(Session session) : base(session) { }
        public static KasaModule GetInstance(ISessionable session) => (KasaModule)session.Session.Modules[moduleInfo];
    }
}

namespace Soneta.Core
{
    public class CoreModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new(session => new CoreModule(session));
        private CoreModule(Session session) : base(session) { }
        public static CoreModule GetInstance(ISessionable session) => (CoreModule)session.Session.Modules[moduleInfo];
    }
}

namespace Soneta.Kalend
{
    public class KalendModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new(session => new KalendModule(session));
        private KalendModule(Session session) : base(session) { }
        public static KalendModule GetInstance(ISessionable session) => (KalendModule)session.Session.Modules[moduleInfo];
    }
}

namespace Soneta.Business.UI
{
    /// <summary>What a file dialog offers: the host shows it for a parameter's GetList method.</summary>
    public class FileDialogInfo
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
    }
}

namespace Soneta.Business.Design
{
    /// <summary>Shows a decimal as an amount in the host's forms; this host has no forms.</summary>
    public class CurrencyConverter : DecimalConverter
    {
    }
}

namespace Soneta.Langs
{
    [AttributeUsage(AttributeTargets.All)]
    public class TranslateIgnoreAttribute : Attribute
    {
    }
}
