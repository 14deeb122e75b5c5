namespace dorbenor.quariza.Model {
	using Soneta.Business;
	using Soneta.Business.UI;
	using Soneta.Business.App;
	using Soneta.Types;
	using Soneta.Kadry;
	using Soneta.Langs;
	using System;
	using System.Text;
	
	public partial class QuarizaModule {
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
		public abstract class FakturaPracTable : GuidedTable {
			protected FakturaPracTable() {
			}
			
			public QuarizaModule.FakturaPracTable.ExportDzienRelation WgExportDzien {
				get {
					return ((QuarizaModule.FakturaPracTable.ExportDzienRelation)(base.Session.Keys[QuarizaModule.keyInfoFakturaPracExportDzien]));
				}
			}
			
			public QuarizaModule.FakturaPracTable.PracownikRelation WgPracownik {
				get {
					return ((QuarizaModule.FakturaPracTable.PracownikRelation)(base.Session.Keys[QuarizaModule.keyInfoFakturaPracPracownik]));
				}
			}
			
			/// <summary>Klucz wyszukiwania po "ExportDzien,Pracownik"  WgPracownikOkresExp</summary>
			public QuarizaModule.FakturaPracTable.WgPracownikOkresExpKey WgPracownikOkresExp {
				get {
					return ((QuarizaModule.FakturaPracTable.WgPracownikOkresExpKey)(base.Session.Keys[QuarizaModule.keyInfoFakturaPracWgPracownikOkresExp]));
				}
			}
			
			/// <summary>Moduł zawierający definicję tabeli</summary>
			public new QuarizaModule Module {
				get {
					return ((QuarizaModule)(base.Module));
				}
			}
			
			/// <summary>Zwraca zapytanie typowane do FakturyPrac</summary>
			public System.Linq.IQueryable<dorbenor.quariza.Model.FakturaPrac> AsQuery() {
				return base.AsQuery<dorbenor.quariza.Model.FakturaPrac>();
			}
			
			/// <summary>Dane w wierszu określone przez identyfikator</summary>
			public new dorbenor.quariza.Model.FakturaPrac this[int id] {
				get {
					return ((dorbenor.quariza.Model.FakturaPrac)(base[id]));
				}
			}
			
			/// <summary>Dane w wierszach określone przez identyfikatory</summary>
			public new dorbenor.quariza.Model.FakturaPrac[] this[int[] ids] {
				get {
					return ((dorbenor.quariza.Model.FakturaPrac[])(base[ids]));
				}
			}
			
			/// <summary>Dane w wierszu określone przez identyfikatory</summary>
			public new dorbenor.quariza.Model.FakturaPrac this[System.Guid guid] {
				get {
					return ((dorbenor.quariza.Model.FakturaPrac)(base[guid]));
				}
			}

			public class ExportDzienRelation : Key<dorbenor.quariza.Model.FakturaPrac> {
				internal ExportDzienRelation(Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Row row, Record rec) {
					return new object[] {
							((QuarizaModule.FakturaPracRecord)(rec)).ExportDzien,
							row.ID};
				}
				
				/// <summary>Zwraca podtabelę z wierszami spełniającymi wartościami kolumn indeksu</summary>
				public SubTable<dorbenor.quariza.Model.FakturaPrac> this[ExportDzien exportdzien] {
					get {
						return new SubTable<dorbenor.quariza.Model.FakturaPrac>(this, exportdzien);
					}
				}
			}
			
			public class PracownikRelation : Key<dorbenor.quariza.Model.FakturaPrac> {
				internal PracownikRelation(Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Row row, Record rec) {
					return new object[] {
							((QuarizaModule.FakturaPracRecord)(rec)).Pracownik,
							row.ID};
				}
				
				/// <summary>Zwraca podtabelę z wierszami spełniającymi wartościami kolumn indeksu</summary>
				public SubTable<dorbenor.quariza.Model.FakturaPrac> this[Pracownik pracownik] {
					get {
						return new SubTable<dorbenor.quariza.Model.FakturaPrac>(this, pracownik);
					}
				}
			}
			
			/// <summary>Klucz wyszukiwania po "ExportDzien,Pracownik"  WgPracownikOkresExp</summary>
			public class WgPracownikOkresExpKey : Key<dorbenor.quariza.Model.FakturaPrac> {
				internal WgPracownikOkresExpKey(Table table) : 
						base(table) {
				}

				protected override object[] GetData(Row row, Record rec) {
					return new object[] {
							((QuarizaModule.FakturaPracRecord)(rec)).ExportDzien,
							((QuarizaModule.FakturaPracRecord)(rec)).Pracownik,
							row.ID};
				}
				
				/// <summary>Zwraca podtabelę z wierszami spełniającymi wartością pierwszej kolumny indeksu</summary>
				public SubTable<dorbenor.quariza.Model.FakturaPrac> this[ExportDzien exportdzien] {
					get {
						return new SubTable<dorbenor.quariza.Model.FakturaPrac>(this, exportdzien);
					}
				}
				
				/// <summary>Zwraca podtabelę z wierszami spełniającymi wartościami kolumn indeksu</summary>
				public SubTable<dorbenor.quariza.Model.FakturaPrac> this[ExportDzien exportdzien, Pracownik pracownik] {
					get {
						return new SubTable<dorbenor.quariza.Model.FakturaPrac>(this, exportdzien, pracownik);
					}
				}
			}
			
			protected override Row CreateRow(RowCreator creator) {
				return new dorbenor.quariza.Model.FakturaPrac(creator);
			}
			
			[Soneta.Langs.TranslateIgnoreAttribute()]
			protected sealed override void PrepareNames(StringBuilder names, string divider) {
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("ExportDzien");
				names.Append(divider);
				names.Append("Pracownik");
				names.Append(divider);
				names.Append("OkresYear");
				names.Append(divider);
				names.Append("OkresMonth");
				names.Append(divider);
				names.Append("KwotaValue");
				names.Append(divider);
				names.Append("KwotaSymbol");
			}
		}
		
		[CaptionAttribute("Faktura pracownika")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
		public abstract class FakturaPracRow : GuidedRow {
			
			private FakturaPracRecord record;
			
			protected override void AssignRecord(Record rec) {
				this.record = ((FakturaPracRecord)(rec));
			}
			
			protected FakturaPracRow(RowCreator creator) : 
					base(false) {
			}
			
			protected FakturaPracRow([RequiredAttribute()] ExportDzien exportdzien) : 
					base(true) {
				if ((exportdzien == null)) {
					throw new RequiredException(this, "ExportDzien");
				}
				this.GetRecord();
				record.ExportDzien = exportdzien;
			}
			
			protected override Row PrimaryRow {
				get {
					return null;
				}
			}
			
			[System.ComponentModel.Description("Export dni")]
			[System.ComponentModel.Category("Ogólne")]
			[CaptionAttribute("Export dni")]
			[RequiredAttribute()]
			public ExportDzien ExportDzien {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return ((ExportDzien)(this.GetRowReference(ref this.record.ExportDzien)));
				}
			}

			[System.ComponentModel.Description("Pracownik")]
			[System.ComponentModel.Category("Ogólne")]
			[CaptionAttribute("Pracownik")]
			[RequiredAttribute()]
			public Soneta.Kadry.Pracownik Pracownik {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
				}
				set {
					FakturaPracSchema.PracownikBeforeEdit?.Invoke(this, ref value);
					this.GetEdit((this.record == null), false);
					if ((value == null)) {
						throw new RequiredException(this, "Pracownik");
					}
					this.record.Pracownik = value;
					if ((this.State != RowState.Created)) {
						this.ResyncSet(QuarizaModule.keyInfoFakturaPracPracownik);
						this.ResyncSet(QuarizaModule.keyInfoFakturaPracWgPracownikOkresExp);
					}
					FakturaPracSchema.PracownikAfterEdit?.Invoke(this);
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
					FakturaPracSchema.OkresBeforeEdit?.Invoke(this, ref value);
					if ((value == YearMonth.Empty)) {
						throw new RequiredException(this, "Okres");
					}
					this.GetEdit((this.record == null), false);
					this.record.Okres = value;
					FakturaPracSchema.OkresAfterEdit?.Invoke(this);
				}
			}

			[System.ComponentModel.Description("Kwota")]
			[System.ComponentModel.Category("Ogólne")]
			[CaptionAttribute("Kwota")]
			public Soneta.Types.Currency Kwota {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return this.record.Kwota;
				}
				set {
					FakturaPracSchema.KwotaBeforeEdit?.Invoke(this, ref value);
					this.GetEdit((this.record == null), false);
					this.record.Kwota = value;
					FakturaPracSchema.KwotaAfterEdit?.Invoke(this);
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
					FakturaPracSchema.ZapisLogaBeforeEdit?.Invoke(this, ref value);
					this.GetEdit((this.record == null), false);
					this.record.ZapisLoga = value;
					FakturaPracSchema.ZapisLogaAfterEdit?.Invoke(this);
				}
			}
			
			[System.ComponentModel.Browsable(false)]
			public new dorbenor.quariza.Model.FakturyPrac Table {
				get {
					return ((dorbenor.quariza.Model.FakturyPrac)(base.Table));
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
					return QuarizaModule.FakturyPracTableInfo;
				}
			}
			
			public sealed override AccessRights GetObjectRight() {
				AccessRights r = this.CalcObjectRight();
				FakturaPracSchema.OnCalcObjectRight?.Invoke(this, ref r);
				return r;
			}
			
			protected sealed override AccessRights GetParentsObjectRight() {
				AccessRights r = this.CalcParentsObjectRight();
				FakturaPracSchema.OnCalcParentsObjectRight?.Invoke(this, ref r);
				return r;
			}
			
			protected override bool CalcReadOnly() {
				bool r = false;
				FakturaPracSchema.OnCalcReadOnly?.Invoke(this, ref r);
				return r;
			}
			
			protected override void OnAdded() {
				base.OnAdded();
				this.Session.Verifiers.Add(new PracownikRequiredVerifier(this));
				this.Session.Verifiers.Add(new OkresRequiredVerifier(this));
				FakturaPracSchema.OnAdded?.Invoke(this);
			}
			
			protected override void OnLoaded() {
				base.OnLoaded();
				FakturaPracSchema.OnLoaded?.Invoke(this);
			}
			
			protected override void OnEditing() {
				base.OnEditing();
				FakturaPracSchema.OnEditing?.Invoke(this);
			}
			
			protected override void OnDeleting() {
				base.OnDeleting();
				FakturaPracSchema.OnDeleting?.Invoke(this);
			}
			
			protected override void OnDeleted() {
				base.OnDeleted();
				FakturaPracSchema.OnDeleted?.Invoke(this);
			}
			
			protected override void OnRepacked() {
				base.OnRepacked();
				FakturaPracSchema.OnRepacked?.Invoke(this);
			}
			
			private class PracownikRequiredVerifier : RequiredVerifier {
				internal PracownikRequiredVerifier(IRow row) : 
						base(row, "Pracownik") {
				}
				
				protected override bool IsValid() {
					return ((FakturaPracRow)(this.Row)).Pracownik != null;
				}
			}
			
			private class OkresRequiredVerifier : RequiredVerifier {
				internal OkresRequiredVerifier(IRow row) : 
						base(row, "Okres") {
				}
				
				protected override bool IsValid() {
					return (((FakturaPracRow)(this.Row)).Okres != YearMonth.Empty);
				}
			}
		}
		
		public sealed class FakturaPracRecord : GuidedRecord {
			[Required()]
			[ParentTable("ExportDzien")]
			public IRow ExportDzien;
			[Required()]
			[ParentTable("Pracownik")]
			public IRow Pracownik;
			[Required()]
			public YearMonth Okres;
			public Soneta.Types.Currency Kwota;
			public MemoText ZapisLoga;
			
			public override Record Clone() {
				dorbenor.quariza.Model.QuarizaModule.FakturaPracRecord r = ((FakturaPracRecord)(base.MemberwiseClone()));
				if ((this.ZapisLoga != null)) {
					r.ZapisLoga = this.ZapisLoga.Clone();
				}
				return r;
			}
			
			public override void Load(RecordReader creator) {
				this.Guid = creator.Read_guid();
				this.ExportDzien = creator.Read_Row(dorbenor.quariza.Model.QuarizaModule.ExportDniTableInfo);
				this.Pracownik = creator.Read_Row("Pracownicy");
				this.Okres = creator.Read_YearMonth();
				this.Kwota = creator.Read_currency();
			}
		}
	}
}
