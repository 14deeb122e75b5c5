namespace dorbenor.quariza.Model {
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
    public partial class QuarizaModule : Soneta.Business.Module {

        
        private static Soneta.Business.App.ModuleInfo moduleInfo;

        
        private Soneta.Kadry.KadryModule moduleKadry;

        
        private Soneta.Kalend.KalendModule moduleKalend;

        
        private Soneta.Kasa.KasaModule moduleKasa;

        
        private Soneta.Core.CoreModule moduleCore;

        
        public static readonly Soneta.Business.App.TableInfo DefsKoduTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoDefKoduWgSymbol;

        
        private static Soneta.Business.App.KeyInfo keyInfoDefKoduWgSymbolClientCode;

        
        public static readonly Soneta.Business.App.TableInfo ImportDniIpowerTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoImportDzienIpowerWgDataImportu;

        
        public static readonly Soneta.Business.App.TableInfo KodyIpowerImportTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoKodIpowerImportImportDzienIpower;

        
        private static Soneta.Business.App.KeyInfo keyInfoKodIpowerImportWgDailyDate;

        
        public static readonly Soneta.Business.App.TableInfo DniIpowerTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerPracownik;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerWgDailyDate;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerWgPracownikDailyDate;

        
        public static readonly Soneta.Business.App.TableInfo ExportDniTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoExportDzienWgDataExportu;

        
        public static readonly Soneta.Business.App.TableInfo FakturyPracTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoFakturaPracExportDzien;

        
        private static Soneta.Business.App.KeyInfo keyInfoFakturaPracPracownik;

        
        private static Soneta.Business.App.KeyInfo keyInfoFakturaPracWgPracownikOkresExp;

        
        public static readonly Soneta.Business.App.TableInfo DniIpowerExpTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerExpFakturaPrac;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerExpDzienIpower;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerExpPracownik;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerExpWgDailyDate;

        
        private static Soneta.Business.App.KeyInfo keyInfoDzienIpowerExpWgPracownikDailyDate;

        
        public static readonly Soneta.Business.App.TableInfo KodyIpowerTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoKodIpowerDzienIpower;

        
        private static Soneta.Business.App.KeyInfo keyInfoKodIpowerWgDailyDate;

        
        public static readonly Soneta.Business.App.TableInfo PracExtsTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoPracExtPracownik;

        
        public static readonly Soneta.Business.App.TableInfo ExtraPaysTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoExtraPayPracownik;

        
        public static readonly Soneta.Business.App.TableInfo LuxMedsTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoLuxMedPracownik;

        
        public static readonly Soneta.Business.App.TableInfo GeneralisTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoGeneraliPracownik;

        
        public static readonly Soneta.Business.App.TableInfo FlotySamochodoweTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoFlotaSamochodowaPracownik;

        
        public static readonly Soneta.Business.App.TableInfo MulisportsTableInfo;

        
        private static Soneta.Business.App.KeyInfo keyInfoMulisportPracownik;

        static QuarizaModule() {
            moduleInfo = new Soneta.Business.App.ModuleInfo(session => new QuarizaModule(session));

            Soneta.Business.App.TableInfo.Create<DefsKodu, DefKodu, DefKoduRecord> defsKodu = new Soneta.Business.App.TableInfo.Create<DefsKodu, DefKodu, DefKoduRecord>("DefKodu");
            ((Soneta.Business.App.TableInfo)(defsKodu)).IsConfig = true;
            DefsKoduTableInfo = defsKodu;
            keyInfoDefKoduWgSymbol = NewKey(DefsKoduTableInfo, table => new DefKoduTable.WgSymbolKey(table), "WgSymbol", null, true, "Symbol", "ID");
            keyInfoDefKoduWgSymbolClientCode = NewKey(DefsKoduTableInfo, table => new DefKoduTable.WgSymbolClientCodeKey(table), "WgSymbolClientCode", null, false, "Symbol", "ClientCode", "ID");

            ImportDniIpowerTableInfo = new Soneta.Business.App.TableInfo.Create<ImportDniIpower, ImportDzienIpower, ImportDzienIpowerRecord>("ImportDz");
            keyInfoImportDzienIpowerWgDataImportu = NewKey(ImportDniIpowerTableInfo, table => new ImportDzienIpowerTable.WgDataImportuKey(table), "WgDataImportu", null, true, "DataImportu", "ID");

            KodyIpowerImportTableInfo = new Soneta.Business.App.TableInfo.Create<KodyIpowerImport, KodIpowerImport, KodIpowerImportRecord>("KodIpowe");
            keyInfoKodIpowerImportImportDzienIpower = NewKey(KodyIpowerImportTableInfo, table => new KodIpowerImportTable.ImportDzienIpowerRelation(table), "Relacja pola ImportDzienIpower", "ImportDzienIpower", false, "ImportDzienIpower", "ID");
            keyInfoKodIpowerImportWgDailyDate = NewKey(KodyIpowerImportTableInfo, table => new KodIpowerImportTable.WgDailyDateKey(table), "WgDailyDate", null, true, "DailyDate", "ID");

            DniIpowerTableInfo = new Soneta.Business.App.TableInfo.Create<DniIpower, DzienIpower, DzienIpowerRecord>("DzienIpo");
            keyInfoDzienIpowerPracownik = NewKey(DniIpowerTableInfo, table => new DzienIpowerTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", false, "Pracownik", "ID");
            keyInfoDzienIpowerWgDailyDate = NewKey(DniIpowerTableInfo, table => new DzienIpowerTable.WgDailyDateKey(table), "WgDailyDate", null, true, "DailyDate", "ID");
            keyInfoDzienIpowerWgPracownikDailyDate = NewKey(DniIpowerTableInfo, table => new DzienIpowerTable.WgPracownikDailyDateKey(table), "WgPracownikDailyDate", null, false, "Pracownik", "DailyDate", "ID");

            ExportDniTableInfo = new Soneta.Business.App.TableInfo.Create<ExportDni, ExportDzien, ExportDzienRecord>("ExportDz");
            keyInfoExportDzienWgDataExportu = NewKey(ExportDniTableInfo, table => new ExportDzienTable.WgDataExportuKey(table), "WgDataExportu", null, true, "DataExportu", "ID");

            FakturyPracTableInfo = new Soneta.Business.App.TableInfo.Create<FakturyPrac, FakturaPrac, FakturaPracRecord>("FakturaP");
            keyInfoFakturaPracExportDzien = NewKey(FakturyPracTableInfo, table => new FakturaPracTable.ExportDzienRelation(table), "Relacja pola ExportDzien", "ExportDzien", true, "ExportDzien", "ID");
            keyInfoFakturaPracPracownik = NewKey(FakturyPracTableInfo, table => new FakturaPracTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", false, "Pracownik", "ID");
            keyInfoFakturaPracWgPracownikOkresExp = NewKey(FakturyPracTableInfo, table => new FakturaPracTable.WgPracownikOkresExpKey(table), "WgPracownikOkresExp", null, false, "ExportDzien", "Pracownik", "ID");

            DniIpowerExpTableInfo = new Soneta.Business.App.TableInfo.Create<DniIpowerExp, DzienIpowerExp, DzienIpowerExpRecord>("DzienIpo");
            keyInfoDzienIpowerExpFakturaPrac = NewKey(DniIpowerExpTableInfo, table => new DzienIpowerExpTable.FakturaPracRelation(table), "Relacja pola FakturaPrac", "FakturaPrac", false, "FakturaPrac", "ID");
            keyInfoDzienIpowerExpDzienIpower = NewKey(DniIpowerExpTableInfo, table => new DzienIpowerExpTable.DzienIpowerRelation(table), "Relacja pola DzienIpower", "DzienIpower", false, "DzienIpower", "ID");
            keyInfoDzienIpowerExpPracownik = NewKey(DniIpowerExpTableInfo, table => new DzienIpowerExpTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", false, "Pracownik", "ID");
            keyInfoDzienIpowerExpWgDailyDate = NewKey(DniIpowerExpTableInfo, table => new DzienIpowerExpTable.WgDailyDateKey(table), "WgDailyDate", null, true, "DailyDate", "ID");
            keyInfoDzienIpowerExpWgPracownikDailyDate = NewKey(DniIpowerExpTableInfo, table => new DzienIpowerExpTable.WgPracownikDailyDateKey(table), "WgPracownikDailyDate", null, false, "Pracownik", "DailyDate", "ID");

            KodyIpowerTableInfo = new Soneta.Business.App.TableInfo.Create<KodyIpower, KodIpower, KodIpowerRecord>("KodIpowe");
            keyInfoKodIpowerDzienIpower = NewKey(KodyIpowerTableInfo, table => new KodIpowerTable.DzienIpowerRelation(table), "Relacja pola DzienIpower", "DzienIpower", false, "DzienIpower", "ID");
            keyInfoKodIpowerWgDailyDate = NewKey(KodyIpowerTableInfo, table => new KodIpowerTable.WgDailyDateKey(table), "WgDailyDate", null, true, "DailyDate", "ID");

            PracExtsTableInfo = new Soneta.Business.App.TableInfo.Create<PracExts, PracExt, PracExtRecord>("PracExt");
            keyInfoPracExtPracownik = NewKey(PracExtsTableInfo, table => new PracExtTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", true, "Pracownik", "ID");

            ExtraPaysTableInfo = new Soneta.Business.App.TableInfo.Create<ExtraPays, ExtraPay, ExtraPayRecord>("ExtraPay");
            keyInfoExtraPayPracownik = NewKey(ExtraPaysTableInfo, table => new ExtraPayTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", true, "Pracownik", "ID");

            LuxMedsTableInfo = new Soneta.Business.App.TableInfo.Create<LuxMeds, LuxMed, LuxMedRecord>("LuxMed");
            keyInfoLuxMedPracownik = NewKey(LuxMedsTableInfo, table => new LuxMedTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", true, "Pracownik", "ID");

            GeneralisTableInfo = new Soneta.Business.App.TableInfo.Create<Generalis, Generali, GeneraliRecord>("Generali");
            keyInfoGeneraliPracownik = NewKey(GeneralisTableInfo, table => new GeneraliTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", true, "Pracownik", "ID");

            FlotySamochodoweTableInfo = new Soneta.Business.App.TableInfo.Create<FlotySamochodowe, FlotaSamochodowa, FlotaSamochodowaRecord>("FlotaSam");
            keyInfoFlotaSamochodowaPracownik = NewKey(FlotySamochodoweTableInfo, table => new FlotaSamochodowaTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", true, "Pracownik", "ID");

            MulisportsTableInfo = new Soneta.Business.App.TableInfo.Create<Mulisports, Mulisport, MulisportRecord>("Mulispor");
            keyInfoMulisportPracownik = NewKey(MulisportsTableInfo, table => new MulisportTable.PracownikRelation(table), "Relacja pola Pracownik", "Pracownik", true, "Pracownik", "ID");
        }

        private static Soneta.Business.App.KeyInfo NewKey(Soneta.Business.App.TableInfo tableInfo, System.Func<Soneta.Business.Table, Soneta.Business.Key> creator, string name, string relationTo, bool primaryKey, params string[] keyFields) {
            Soneta.Business.App.KeyInfo key = new Soneta.Business.App.KeyInfo(tableInfo, creator);
            key.Name = name;
            if ((relationTo != null)) {
                key.RelationTo = relationTo;
            }
            if (primaryKey) {
                key.PrimaryKey = true;
            }
            key.KeyFields = keyFields;
            return key;
        }

        public static QuarizaModule GetInstance(Soneta.Business.ISessionable session) {
            return ((QuarizaModule)(((session != null) 
                        && (session.Session != null))? session.Session.Modules[moduleInfo] : null));
        }
        
        private QuarizaModule(Soneta.Business.Session session) : 
                base(session) {
        }

        
        [System.ComponentModel.Browsable(false)]
        public new Soneta.Kadry.KadryModule Kadry {
            get {
                return (moduleKadry!=null ? moduleKadry : (moduleKadry = Soneta.Kadry.KadryModule.GetInstance(this.Session)));
            }
        }

        
        [System.ComponentModel.Browsable(false)]
        public new Soneta.Kalend.KalendModule Kalend {
            get {
                return (moduleKalend!=null ? moduleKalend : (moduleKalend = Soneta.Kalend.KalendModule.GetInstance(this.Session)));
            }
        }

        
        [System.ComponentModel.Browsable(false)]
        public new Soneta.Kasa.KasaModule Kasa {
            get {
                return (moduleKasa!=null ? moduleKasa : (moduleKasa = Soneta.Kasa.KasaModule.GetInstance(this.Session)));
            }
        }

        
        [System.ComponentModel.Browsable(false)]
        public new Soneta.Core.CoreModule Core {
            get {
                return (moduleCore!=null ? moduleCore : (moduleCore = Soneta.Core.CoreModule.GetInstance(this.Session)));
            }
        }
        
        public DefsKodu DefsKodu {
            get {
                return ((DefsKodu)(this.Session.Tables[DefsKoduTableInfo]));
            }
        }
        
        public ImportDniIpower ImportDniIpower {
            get {
                return ((ImportDniIpower)(this.Session.Tables[ImportDniIpowerTableInfo]));
            }
        }
        
        public KodyIpowerImport KodyIpowerImport {
            get {
                return ((KodyIpowerImport)(this.Session.Tables[KodyIpowerImportTableInfo]));
            }
        }
        
        public DniIpower DniIpower {
            get {
                return ((DniIpower)(this.Session.Tables[DniIpowerTableInfo]));
            }
        }
        
        public ExportDni ExportDni {
            get {
                return ((ExportDni)(this.Session.Tables[ExportDniTableInfo]));
            }
        }
        
        public FakturyPrac FakturyPrac {
            get {
                return ((FakturyPrac)(this.Session.Tables[FakturyPracTableInfo]));
            }
        }
        
        public DniIpowerExp DniIpowerExp {
            get {
                return ((DniIpowerExp)(this.Session.Tables[DniIpowerExpTableInfo]));
            }
        }
        
        public KodyIpower KodyIpower {
            get {
                return ((KodyIpower)(this.Session.Tables[KodyIpowerTableInfo]));
            }
        }
        
        public PracExts PracExts {
            get {
                return ((PracExts)(this.Session.Tables[PracExtsTableInfo]));
            }
        }
        
        public ExtraPays ExtraPays {
            get {
                return ((ExtraPays)(this.Session.Tables[ExtraPaysTableInfo]));
            }
        }
        
        public LuxMeds LuxMeds {
            get {
                return ((LuxMeds)(this.Session.Tables[LuxMedsTableInfo]));
            }
        }
        
        public Generalis Generalis {
            get {
                return ((Generalis)(this.Session.Tables[GeneralisTableInfo]));
            }
        }
        
        public FlotySamochodowe FlotySamochodowe {
            get {
                return ((FlotySamochodowe)(this.Session.Tables[FlotySamochodoweTableInfo]));
            }
        }
        
        public Mulisports Mulisports {
            get {
                return ((Mulisports)(this.Session.Tables[MulisportsTableInfo]));
            }
        }

        public abstract class DefKoduTable : Soneta.Business.GuidedTable {

            protected DefKoduTable() {
            }

            public WgSymbolKey WgSymbol {
                get {
                    return ((WgSymbolKey)(this.Session.Keys[keyInfoDefKoduWgSymbol]));
                }
            }

            public WgSymbolClientCodeKey WgSymbolClientCode {
                get {
                    return ((WgSymbolClientCodeKey)(this.Session.Keys[keyInfoDefKoduWgSymbolClientCode]));
                }
            }

            public new QuarizaModule Module {
                get {
                    return ((QuarizaModule)(base.Module));
                }
            }

            public new System.Linq.IQueryable<DefKodu> AsQuery() {
                return base.AsQuery<DefKodu>();
            }

            public new DefKodu this[int id] {
                get {
                    return ((DefKodu)(base[id]));
                }
            }

            public new DefKodu[] this[int[] ids] {
                get {
                    return ((DefKodu[])(base[ids]));
                }
            }

            public new DefKodu this[System.Guid guid] {
                get {
                    return ((DefKodu)(base[guid]));
                }
            }

            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
                return new DefKodu();
            }

            [Soneta.Langs.TranslateIgnoreAttribute()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("TypKoduIpower");
                names.Append(divider);
                names.Append("ClientCode");
            }
            
            public class WgSymbolKey : Soneta.Business.Key<DefKodu> {

                internal WgSymbolKey(Soneta.Business.Table table) : 
                        base(table) {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((DefKoduRecord)(rec)).Symbol.TrimEnd(), 
                            row.ID};
                }

                public Soneta.Business.SubTable<DefKodu> this[string symbol] {
                    get {
                        return new Soneta.Business.SubTable<DefKodu>(this, symbol);
                    }
                }
            }

            public class WgSymbolClientCodeKey : Soneta.Business.Key<DefKodu> {

                internal WgSymbolClientCodeKey(Soneta.Business.Table table) : 
                        base(table) {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((DefKoduRecord)(rec)).Symbol.TrimEnd(), 
                            ((DefKoduRecord)(rec)).ClientCode.TrimEnd(), 
                            row.ID};
                }

                public Soneta.Business.SubTable<DefKodu> this[string symbol] {
                    get {
                        return new Soneta.Business.SubTable<DefKodu>(this, symbol);
                    }
                }

                public Soneta.Business.SubTable<DefKodu> this[string symbol, string clientcode] {
                    get {
                        return new Soneta.Business.SubTable<DefKodu>(this, new object[] { symbol, clientcode });
                    }
                }
            }
        }

        [Soneta.Types.CaptionAttribute("Definicje kodów Ipower")]
        public abstract partial class DefKoduRow : Soneta.Business.GuidedRow {
            
            private DefKoduRecord @record;

            protected override void AssignRecord(Soneta.Business.Record rec) {
                this.@record = ((DefKoduRecord)(rec));
            }

            protected DefKoduRow() : 
                    base(true) {
            }

            protected override Soneta.Business.Row PrimaryRow {
                get {
                    return null;
                }
            }

            public const int SymbolLength = 10;
            
            [System.ComponentModel.Description("Symbol kodu")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.MaxLengthAttribute(10)]
            [Soneta.Business.RequiredAttribute()]
            public string Symbol {
                get {
                    if ((this.@record == null)) {
                        this.GetRecord();
                    }
                    return this.@record.Symbol;
                }
                set {
                    DefKoduSchema.SymbolBeforeEdit?.Invoke(((DefKoduRow)(DefKodu)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    if (string.IsNullOrEmpty(value)) {
                        throw new Soneta.Business.RequiredException(this, "Symbol");
                    }
                    if ((value.Length > 10)) {
                        throw new Soneta.Business.ValueToLongException(this, "Symbol", 10);
                    }
                    this.GetEdit((this.@record == null), false);
                    this.@record.Symbol = value;
                    if ((this.State != Soneta.Business.RowState.Detached)) {
                        this.ResyncSet(keyInfoDefKoduWgSymbol);
                        this.ResyncSet(keyInfoDefKoduWgSymbolClientCode);
                    }
                    DefKoduSchema.SymbolAfterEdit?.Invoke(((DefKoduRow)(DefKodu)(this)));
                }
            }
            
            [System.ComponentModel.Description("Typ kodu")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Typ kodu")]
            public dorbenor.quariza.Enums.TypKoduIpower TypKoduIpower {
                get {
                    if ((this.@record == null)) {
                        this.GetRecord();
                    }
                    return this.@record.TypKoduIpower;
                }
                set {
                    DefKoduSchema.TypKoduIpowerBeforeEdit?.Invoke(((DefKoduRow)(DefKodu)(this)), ref value);
                    this.GetEdit((this.@record == null), false);
                    this.@record.TypKoduIpower = value;
                    DefKoduSchema.TypKoduIpowerAfterEdit?.Invoke(((DefKoduRow)(DefKodu)(this)));
                }
            }

            public const int ClientCodeLength = 10;
            
            [System.ComponentModel.Description("Dzien kodu")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzien kodu")]
            [Soneta.Types.MaxLengthAttribute(10)]
            public string ClientCode {
                get {
                    if ((this.@record == null)) {
                        this.GetRecord();
                    }
                    return this.@record.ClientCode;
                }
                set {
                    DefKoduSchema.ClientCodeBeforeEdit?.Invoke(((DefKoduRow)(DefKodu)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > 10)) {
                        throw new Soneta.Business.ValueToLongException(this, "ClientCode", 10);
                    }
                    this.GetEdit((this.@record == null), false);
                    this.@record.ClientCode = value;
                    if ((this.State != Soneta.Business.RowState.Detached)) {
                        this.ResyncSet(keyInfoDefKoduWgSymbolClientCode);
                    }
                    DefKoduSchema.ClientCodeAfterEdit?.Invoke(((DefKoduRow)(DefKodu)(this)));
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new DefsKodu Table {
                get {
                    return ((DefsKodu)(base.Table));
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new QuarizaModule Module {
                get {
                    return this.Table.Module;
                }
            }

            protected override Soneta.Business.App.TableInfo TableInfo {
                get {
                    return QuarizaModule.DefsKoduTableInfo;
                }
            }

            public sealed override Soneta.Business.AccessRights GetObjectRight() {
                Soneta.Business.AccessRights right = this.CalcObjectRight();
                DefKoduSchema.OnCalcObjectRight?.Invoke(((DefKoduRow)(DefKodu)(this)), ref right);
                return right;
            }

            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
                Soneta.Business.AccessRights right = this.CalcParentsObjectRight();
                DefKoduSchema.OnCalcParentsObjectRight?.Invoke(((DefKoduRow)(DefKodu)(this)), ref right);
                return right;
            }

            protected override bool CalcReadOnly() {
                bool readOnly = false;
                DefKoduSchema.OnCalcReadOnly?.Invoke(((DefKoduRow)(DefKodu)(this)), ref readOnly);
                return readOnly;
            }
        }
    }
}
