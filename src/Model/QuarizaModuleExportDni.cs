namespace dorbenor.quariza.Model {
	using Soneta.Business;
	using Soneta.Business.UI;
	using Soneta.Business.App;
	using Soneta.Types;
	using Soneta.Langs;
	using System;
	using System.Text;
	
	public partial class QuarizaModule {
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
		public abstract class ExportDzienTable : GuidedTable {
			protected ExportDzienTable() {
			}
			
			/// <summary>Klucz wyszukiwania po "DataExportu"  WgDataExportu</summary>
			public QuarizaModule.ExportDzienTable.WgDataExportuKey WgDataExportu {
				get {
					return ((QuarizaModule.ExportDzienTable.WgDataExportuKey)(base.Session.Keys[QuarizaModule.keyInfoExportDzienWgDataExportu]));
				}
			}
			
			/// <summary>Moduł zawierający definicję tabeli</summary>
			public new QuarizaModule Module {
				get {
					return ((QuarizaModule)(base.Module));
				}
			}
			
			/// <summary>Zwraca zapytanie typowane do ExportDni</summary>
			public System.Linq.IQueryable<dorbenor.quariza.Model.ExportDzien> AsQuery() {
				return base.AsQuery<dorbenor.quariza.Model.ExportDzien>();
			}
			
			/// <summary>Dane w wierszu określone przez identyfikator</summary>
			public new dorbenor.quariza.Model.ExportDzien this[int id] {
				get {
					return ((dorbenor.quariza.Model.ExportDzien)(base[id]));
				}
			}
			
			/// <summary>Dane w wierszach określone przez identyfikatory</summary>
			public new dorbenor.quariza.Model.ExportDzien[] this[int[] ids] {
				get {
					return ((dorbenor.quariza.Model.ExportDzien[])(base[ids]));
				}
			}
			
			/// <summary>Dane w wierszu określone przez identyfikatory</summary>
			public new dorbenor.quariza.Model.ExportDzien this[System.Guid guid] {
				get {
					return ((dorbenor.quariza.Model.ExportDzien)(base[guid]));
				}
			}
			
			/// <summary>Klucz wyszukiwania po "DataExportu"  WgDataExportu</summary>
			public class WgDataExportuKey : Key<dorbenor.quariza.Model.ExportDzien> {
				internal WgDataExportuKey(Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Row row, Record rec) {
					return new object[] {
							((QuarizaModule.ExportDzienRecord)(rec)).DataExportu,
							row.ID};
				}
				
				/// <summary>Zwraca podtabelę z wierszami spełniającymi wartościami kolumn indeksu</summary>
				public SubTable<dorbenor.quariza.Model.ExportDzien> this[Date dataexportu] {
					get {
						return new SubTable<dorbenor.quariza.Model.ExportDzien>(this, dataexportu);
					}
				}
			}
			
			protected override Row CreateRow(RowCreator creator) {
				return new dorbenor.quariza.Model.ExportDzien(creator);
			}
			
			[Soneta.Langs.TranslateIgnoreAttribute()]
			protected sealed override void PrepareNames(StringBuilder names, string divider) {
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("DataExportu");
				names.Append(divider);
				names.Append("OkresYear");
				names.Append(divider);
				names.Append("OkresMonth");
			}
		}
		
		[CaptionAttribute("Export dni")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
		public abstract class ExportDzienRow : GuidedRow {
			
			private ExportDzienRecord record;
			
			protected override void AssignRecord(Record rec) {
				this.record = ((ExportDzienRecord)(rec));
			}
			
			protected ExportDzienRow(RowCreator creator) : 
					base(false) {
			}
			
			protected ExportDzienRow([RequiredAttribute()] Date dataexportu) : 
					base(true) {
				if ((dataexportu == Date.MinValue)) {
					throw new RequiredException(this, "DataExportu");
				}
				this.GetRecord();
				record.DataExportu = dataexportu;
			}
			
			protected override Row PrimaryRow {
				get {
					return null;
				}
			}
			
			[Soneta.Types.CaptionAttribute("Dzien exportu")]
			[System.ComponentModel.Category("Ogólne")]
			[System.ComponentModel.Description("Dzien exportu")]
			[RequiredAttribute()]
			public Date DataExportu {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return this.record.DataExportu;
				}
			}

			[Soneta.Types.CaptionAttribute("Okres")]
			[System.ComponentModel.Category("Ogólne")]
			[System.ComponentModel.Description("Okres")]
			[RequiredAttribute()]
			public YearMonth Okres {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return this.record.Okres;
				}
				set {
					ExportDzienSchema.OkresBeforeEdit?.Invoke(this, ref value);
					if ((value == YearMonth.Empty)) {
						throw new RequiredException(this, "Okres");
					}
					this.GetEdit((this.record == null), false);
					this.record.Okres = value;
					ExportDzienSchema.OkresAfterEdit?.Invoke(this);
				}
			}
			
			[CaptionAttribute("Log")]
			public MemoText ZapisLoga {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					if ((this.record.ZapisLoga == null)) {
						this.record.ZapisLoga = this.CreateMemoText("ZapisLoga");
					}
					return this.record.ZapisLoga;
				}
				set {
					ExportDzienSchema.ZapisLogaBeforeEdit?.Invoke(this, ref value);
					this.GetEdit((this.record == null), false);
					this.record.ZapisLoga = value;
					ExportDzienSchema.ZapisLogaAfterEdit?.Invoke(this);
				}
			}
			
			[System.ComponentModel.Browsable(false)]
			public new dorbenor.quariza.Model.ExportDni Table {
				get {
					return ((dorbenor.quariza.Model.ExportDni)(base.Table));
				}
			}
			
			[System.ComponentModel.Browsable(false)]
			public new QuarizaModule Module {
				get {
					return this.Table.Module;
				}
			}
			
			protected override TableInfo TableInfo {
				get {
					return QuarizaModule.ExportDniTableInfo;
				}
			}
			
			public sealed override AccessRights GetObjectRight() {
				AccessRights r = this.CalcObjectRight();
				ExportDzienSchema.OnCalcObjectRight?.Invoke(this, ref r);
				return r;
			}
			
			protected sealed override AccessRights GetParentsObjectRight() {
				AccessRights r = this.CalcParentsObjectRight();
				ExportDzienSchema.OnCalcParentsObjectRight?.Invoke(this, ref r);
				return r;
			}
			
			protected override bool CalcReadOnly() {
				bool r = false;
				ExportDzienSchema.OnCalcReadOnly?.Invoke(this, ref r);
				return r;
			}
			
			protected override void OnAdded() {
				base.OnAdded();
				this.Session.Verifiers.Add(new OkresRequiredVerifier(this));
				ExportDzienSchema.OnAdded?.Invoke(this);
			}
			
			protected override void OnLoaded() {
				base.OnLoaded();
				ExportDzienSchema.OnLoaded?.Invoke(this);
			}
			
			protected override void OnEditing() {
				base.OnEditing();
				ExportDzienSchema.OnEditing?.Invoke(this);
			}
			
			protected override void OnDeleting() {
				base.OnDeleting();
				ExportDzienSchema.OnDeleting?.Invoke(this);
			}
			
			protected override void OnDeleted() {
				base.OnDeleted();
				ExportDzienSchema.OnDeleted?.Invoke(this);
			}
			
			protected override void OnRepacked() {
				base.OnRepacked();
				ExportDzienSchema.OnRepacked?.Invoke(this);
			}
			
			private class OkresRequiredVerifier : RequiredVerifier {
				internal OkresRequiredVerifier(IRow row) : 
						base(row, "Okres") {
				}
				
				protected override bool IsValid() {
					return (((ExportDzienRow)(this.Row)).Okres != YearMonth.Empty);
				}
			}
		}
		
		public sealed class ExportDzienRecord : GuidedRecord {
			[Required()]
			public Date DataExportu;
			
			[Required()]
			public YearMonth Okres;
			public MemoText ZapisLoga;
			
			public override Record Clone() {
				dorbenor.quariza.Model.QuarizaModule.ExportDzienRecord r = ((ExportDzienRecord)(base.MemberwiseClone()));
				if ((this.ZapisLoga != null)) {
					r.ZapisLoga = this.ZapisLoga.Clone();
				}
				return r;
			}
			
			public override void Load(RecordReader creator) {
				this.Guid = creator.Read_guid();
				this.DataExportu = creator.Read_date();
				this.Okres = creator.Read_YearMonth();
			}
		}
		
		/// <summary>Klasa statyczna z delegatami zdarzeń (ustaw gotowe do wykorzystania)</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
		public static class ExportDzienSchema {
			
			internal static RowDelegate<ExportDzienRow, YearMonth> OkresBeforeEdit;
			internal static RowDelegate<ExportDzienRow> OkresAfterEdit;
			internal static RowDelegate<ExportDzienRow, MemoText> ZapisLogaBeforeEdit;
			internal static RowDelegate<ExportDzienRow> ZapisLogaAfterEdit;
			internal static RowDelegate<ExportDzienRow> OnLoaded;
			internal static RowDelegate<ExportDzienRow> OnAdded;
			internal static RowDelegate<ExportDzienRow> OnEditing;
			internal static RowDelegate<ExportDzienRow> OnDeleting;
			internal static RowDelegate<ExportDzienRow> OnDeleted;
			internal static RowDelegate<ExportDzienRow> OnRepacked;
			internal static RowAccessRightsDelegate<ExportDzienRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<ExportDzienRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<ExportDzienRow> OnCalcReadOnly;
			
			/// <summary>Kolumna: "Okres"</summary>
			/// <param name="value">Delegat wykonywany przed "Okres = value;"</param>
			public static void AddOkresBeforeEdit(RowDelegate<ExportDzienRow, YearMonth> value) {
				OkresBeforeEdit = ((RowDelegate<ExportDzienRow, YearMonth>)(System.Delegate.Combine(OkresBeforeEdit, value)));
			}
			
			/// <summary>Kolumna: "Okres"</summary>
			/// <param name="value">Delegat wykonywany po "Okres = value;"</param>
			public static void AddOkresAfterEdit(RowDelegate<ExportDzienRow> value) {
				OkresAfterEdit = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OkresAfterEdit, value)));
			}
			
			/// <summary>Kolumna: "ZapisLoga"</summary>
			/// <param name="value">Delegat wykonywany przed "ZapisLoga = value;"</param>
			public static void AddZapisLogaBeforeEdit(RowDelegate<ExportDzienRow, MemoText> value) {
				ZapisLogaBeforeEdit = ((RowDelegate<ExportDzienRow, MemoText>)(System.Delegate.Combine(ZapisLogaBeforeEdit, value)));
			}
			
			/// <summary>Kolumna: "ZapisLoga"</summary>
			/// <param name="value">Delegat wykonywany po "ZapisLoga = value;"</param>
			public static void AddZapisLogaAfterEdit(RowDelegate<ExportDzienRow> value) {
				ZapisLogaAfterEdit = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(ZapisLogaAfterEdit, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze OnLoaded</summary>
			/// <param name="value">Delegat wywoływany po załadowaniu "ExportDni" wiersza z bazy danych</param>
			public static void AddOnLoaded(RowDelegate<ExportDzienRow> value) {
				OnLoaded = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OnLoaded, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze OnAdded</summary>
			/// <param name="value">Delegat wywoływany po utworzeniu nowego wiersza "ExportDni" <br/>Procedura OnAdded jest wywoływana za konstruktorem obiektu. Gdy konstruktor zostaje złożony obiekt nie jest zmaterializowany jako wiersz. Działania wymagające kompletnego wiersza można umieścić w tej procedurze,
			///  <br/>w odróżnieniu od konstruktora. Przykład procedury OnAdded:
			///  <br/><br/>public override void OnAdded() { 
			///  <br/>       base.OnAdded();
			///  <br/>       Account = Context.GetObject&lt;Configuration&gt;().BankDefault;
			///  <br/>       }
			///  <br/>
			///  <br/>Przy poleceniu Table.AddRow() następuje kolejno:
			///  <br/>1.   utworzenie obiektu wiersza row
			///  <br/>2.   wywołanie row.OnAdded() 
			///  <br/>3.   wywołanie podprogramu obsługującego zdarzenie ExportDzien.Adding (jeżeli istnieje)
			///  <br/>4.   wywołanie row.OnLoad() (dopiero teraz następuje inicjalizacja pól Record)
			///  <br/>5.   wywołanie podprogramu obsługującego zdarzenie ExportDzien.Added (jeżeli istnieje)</param>
			public static void AddOnAdded(RowDelegate<ExportDzienRow> value) {
				OnAdded = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OnAdded, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze OnEditing</summary>
			/// <param name="value">Delegat wywoływany przed zmianą wartości w wierszu "ExportDni" <br/>Przykład procedury OnEditing:
			///  <br/> public override void OnEditing() {
			///  <br/>       base.OnEditing();
			///  <br/>       if (Carrier==null) Carrier=Context.GetObject&lt;Configuration&gt;().Carrier;
			///  <br/>       else if (Carrier.State==ObjectState.Deleted) Carrier=Context.GetObject&lt;Configuration&gt;().Carrier;
			///  <br/>      }</param>
			public static void AddOnEditing(RowDelegate<ExportDzienRow> value) {
				OnEditing = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OnEditing, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze OnDeleting</summary>
			/// <param name="value">Delegat oblugujący zdarzenie usuwania wiersza "ExportDni"</param>
			public static void AddOnDeleting(RowDelegate<ExportDzienRow> value) {
				OnDeleting = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OnDeleting, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze OnDeleted</summary>
			/// <param name="value">Delegat wywoływany po usunięciu wiersza "ExportDni"</param>
			public static void AddOnDeleted(RowDelegate<ExportDzienRow> value) {
				OnDeleted = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OnDeleted, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze OnRepack</summary>
			/// <param name="value">Delegat wywoływany po reorganizacji wiersza "ExportDni"</param>
			public static void AddOnRepacked(RowDelegate<ExportDzienRow> value) {
				OnRepacked = ((RowDelegate<ExportDzienRow>)(System.Delegate.Combine(OnRepacked, value)));
			}
			
			/// <summary>Delegat wywoływany w utworzonym obiekcie klasy wiersza, w procedurze GetObjectRight</summary>
			/// <param name="value">Delegat wywoływany przy sprawdzaniu prawa dostępu do wiersza</param>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ExportDzienRow> value) {
				OnCalcObjectRight = ((RowAccessRightsDelegate<ExportDzienRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
			}
			
			/// <summary>Reakcja na pytanie o prawo dostępu do obiektu nadrzędnego</summary>
			/// <param name="value">Delegat wywoływany przy próbie wyznaczenia obiektu nadrzędnego przez grupę definicji praw do tabeli</param>
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ExportDzienRow> value) {
				OnCalcParentsObjectRight = ((RowAccessRightsDelegate<ExportDzienRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
			}
			
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ExportDzienRow> value) {
				OnCalcReadOnly = ((RowReadOnlyDelegate<ExportDzienRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
			}
		}
		
		public static partial class DzienIpowerSchema {
			
			/// <summary>Delegat w schemacie wywoływany w wierszu, w procedurze GetObjectRight</summary>
			/// <param name="value">Delegat wywoływany przy sprawdzaniu prawa dostępu do wiersza</param>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DzienIpowerRow> value) {
				OnCalcObjectRight = ((RowAccessRightsDelegate<DzienIpowerRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
			}
			
			/// <summary>Delegat w schemacie reakcja na pytanie do pierwszego nadrzędnego wiersza o prawo dostępu do obiektu nadrzędnego</summary>
			/// <param name="value">Delegat wywoływany przy próbie wyznaczenia obiektu nadrzędnego przez grupę definicji praw do tabeli</param>
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DzienIpowerRow> value) {
				OnCalcParentsObjectRight = ((RowAccessRightsDelegate<DzienIpowerRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
			}
			
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DzienIpowerRow> value) {
				OnCalcReadOnly = ((RowReadOnlyDelegate<DzienIpowerRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
			}
		}
	}
}
