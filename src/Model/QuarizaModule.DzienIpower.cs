/*
 * Defines the stored "day per employee" entity of the Soneta business module and its extension
 * hooks. DzienIpowerRecord holds the raw fields: date, employee reference, an int counter and a
 * memo log. The abstract DzienIpowerRow wraps one record. It loads the record lazily and runs
 * static schema hooks around every edit and lifecycle event. DzienIpowerTable creates the concrete
 * rows and exposes three lookup keys taken from the session. The static schema classes chain
 * handlers into delegate fields through their Add methods, and those fields are what the row
 * invokes.
 */
using Soneta.Business;
using dorbenor.quariza.Enums;
using Soneta.Business.App;
using Soneta.Kadry;
using System.Linq;
using System.Text;
using Soneta.Types;

namespace dorbenor.quariza.Model {
	#region QuarizaModule

	public partial class QuarizaModule : Soneta.Business.Module {

		#region KodIpowerImport

		#region Schema
		public static partial class KodIpowerImportSchema {
			/// <summary>
			/// Each Add method in this class chains the given handler onto the same-named static
			/// delegate with Delegate.Combine, so handlers run in registration order. Registration
			/// is process-wide rather than per row or per session. Passing null leaves the chain as
			/// it was.
			/// </summary>
			public static void AddJobCodeDescBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				JobCodeDescBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(JobCodeDescBeforeEdit, value);
			}
			public static void AddJobCodeDescAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				JobCodeDescAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(JobCodeDescAfterEdit, value);
			}
			public static void AddClientNameBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				ClientNameBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(ClientNameBeforeEdit, value);
			}
			public static void AddClientNameAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				ClientNameAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(ClientNameAfterEdit, value);
			}
			public static void AddChargeCodeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				ChargeCodeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(ChargeCodeBeforeEdit, value);
			}
			public static void AddChargeCodeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				ChargeCodeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(ChargeCodeAfterEdit, value);
			}
			public static void AddPerEndDateBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, Date> value) {
				PerEndDateBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, Date>)System.Delegate.Combine(PerEndDateBeforeEdit, value);
			}
			public static void AddPerEndDateAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				PerEndDateAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(PerEndDateAfterEdit, value);
			}
			public static void AddPerEntryDateBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, System.DateTime> value) {
				PerEntryDateBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, System.DateTime>)System.Delegate.Combine(PerEntryDateBeforeEdit, value);
			}
			public static void AddPerEntryDateAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				PerEntryDateAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(PerEntryDateAfterEdit, value);
			}
			public static void AddProcessDateBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, Date> value) {
				ProcessDateBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, Date>)System.Delegate.Combine(ProcessDateBeforeEdit, value);
			}
			public static void AddProcessDateAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				ProcessDateAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(ProcessDateAfterEdit, value);
			}
			public static void AddTimeJnlTypeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				TimeJnlTypeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(TimeJnlTypeBeforeEdit, value);
			}
			public static void AddTimeJnlTypeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				TimeJnlTypeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(TimeJnlTypeAfterEdit, value);
			}
			public static void AddHoursBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, decimal> value) {
				HoursBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, decimal>)System.Delegate.Combine(HoursBeforeEdit, value);
			}
			public static void AddHoursAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				HoursAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(HoursAfterEdit, value);
			}
			public static void AddStaffEntityCodeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				StaffEntityCodeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(StaffEntityCodeBeforeEdit, value);
			}
			public static void AddStaffEntityCodeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				StaffEntityCodeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(StaffEntityCodeAfterEdit, value);
			}
			public static void AddStaffCodeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				StaffCodeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(StaffCodeBeforeEdit, value);
			}
			public static void AddStaffCodeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				StaffCodeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(StaffCodeAfterEdit, value);
			}
			public static void AddStaffNameBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				StaffNameBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(StaffNameBeforeEdit, value);
			}
			public static void AddStaffNameAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				StaffNameAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(StaffNameAfterEdit, value);
			}
			public static void AddStaffGradeCodeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				StaffGradeCodeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(StaffGradeCodeBeforeEdit, value);
			}
			public static void AddStaffGradeCodeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				StaffGradeCodeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(StaffGradeCodeAfterEdit, value);
			}
			public static void AddClientCodeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string> value) {
				ClientCodeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, string>)System.Delegate.Combine(ClientCodeBeforeEdit, value);
			}
			public static void AddClientCodeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				ClientCodeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(ClientCodeAfterEdit, value);
			}
			/// <summary>
			/// The before-edit handler receives the new DayType by ref, so it can replace the value
			/// before the row stores it.
			/// </summary>
			public static void AddDayTypeBeforeEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, global::dorbenor.quariza.Enums.DayType> value) {
				DayTypeBeforeEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow, global::dorbenor.quariza.Enums.DayType>)System.Delegate.Combine(DayTypeBeforeEdit, value);
			}
			public static void AddDayTypeAfterEdit(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				DayTypeAfterEdit = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(DayTypeAfterEdit, value);
			}
			/// <summary>
			/// The lifecycle chains (loaded, added, editing, deleting, deleted, repacked) take only
			/// the row and return nothing.
			/// </summary>
			public static void AddOnLoaded(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnLoaded = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnLoaded, value);
			}
			public static void AddOnAdded(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnAdded = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnAdded, value);
			}
			public static void AddOnEditing(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnEditing = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnEditing, value);
			}
			public static void AddOnDeleting(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnDeleting = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnDeleting, value);
			}
			public static void AddOnDeleted(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnDeleted = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnDeleted, value);
			}
			public static void AddOnRepacked(RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnRepacked = (RowDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnRepacked, value);
			}
			/// <summary>
			/// Access-rights and read-only handlers get the computed result by ref. Every handler
			/// in a combined chain shares the same variable, so each one sees what earlier handlers
			/// changed.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnCalcObjectRight = (RowAccessRightsDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnCalcObjectRight, value);
			}
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
			}
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow> value) {
				OnCalcReadOnly = (RowReadOnlyDelegate<dorbenor.quariza.Model.QuarizaModule.KodIpowerImportRow>)System.Delegate.Combine(OnCalcReadOnly, value);
			}
		}
		#endregion

		#endregion

		#region DzienIpower

		/// <summary>
		/// Dzień IPower
		/// </summary>
		[Caption("Dzien Ipower")]
		public abstract class DzienIpowerRow : Soneta.Business.GuidedRow {
			/// <summary>
			/// This field stays null until the framework calls AssignRecord or a member calls
			/// GetRecord. That is why every getter checks for null before it reads.
			/// </summary>
			private DzienIpowerRecord record;
			
			/// <summary>
			/// The framework supplies the backing record here. The cast fails for any record type
			/// other than DzienIpowerRecord.
			/// </summary>
			protected override void AssignRecord(Soneta.Business.Record rec) {
				record = (DzienIpowerRecord)rec;
			}
			/// <summary>
			/// CreateRow uses this constructor to materialise an existing row. The record is not
			/// touched here; it arrives later through AssignRecord.
			/// </summary>
			protected DzienIpowerRow(Soneta.Business.RowCreator creator) : base(false) {
				
			}
			/// <summary>
			/// Creates a new row. Both required values are checked before the record is fetched,
			/// and Date.MinValue counts as a missing date. The two fields are written straight into
			/// the record, bypassing the schema hooks and GetEdit. There are no setters for
			/// DailyDate or Pracownik, so this is the only place that sets them.
			/// </summary>
			protected DzienIpowerRow([Required]Date dailydate, [Required]Soneta.Kadry.Pracownik pracownik) : base(true) {
				if (dailydate == Date.MinValue) throw new RequiredException(this, "DailyDate");
				if (pracownik == null) throw new RequiredException(this, "Pracownik");
				GetRecord();
				record.DailyDate=dailydate;
				record.Pracownik=pracownik;
			}
			/// <summary>
			/// Returning null means this row has no primary row above it.
			/// </summary>
			protected override Row PrimaryRow {
				get {
					return null;
				}
			}

			#region Dzien kodu
			/// <summary>
			/// Read-only: the day can only be set by the creating constructor.
			/// </summary>
			[System.ComponentModel.Description("Dzien"), System.ComponentModel.Category("Ogólne"), Caption("Dzien kodu"), Required]
			public Date DailyDate {
				get {
					if (record == null) GetRecord();
					return record.DailyDate;
				}
			}
			#endregion
			#region Pracownik
			/// <summary>
			/// The record keeps the employee as an IRow. GetRowReference receives that field by
			/// ref, and its result is cast to Pracownik.
			/// </summary>
			[System.ComponentModel.Description("Pracownik"), System.ComponentModel.Category("Ogólne"), Caption("Pracownik"), Required]
			public virtual Soneta.Kadry.Pracownik Pracownik {
				get {
					if (record == null) GetRecord();
					return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
				}
			}
			#endregion
			#region Ostatni wyeksportowany współczynnik
			[System.ComponentModel.Description("Ostatni wyeksportowany współczynnik"), System.ComponentModel.Category("Ogólne"), Caption("Ostatni wyeksportowany współczynnik")]
			public int LastEksportWspolcznnik {
				get {
					if (record == null) GetRecord();
					return record.LastEksportWspolcznnik;
				}
				set {
					// With no handler registered, the ?. call does nothing and the value passes
					// through unchanged.
					DzienIpowerSchema.LastEksportWspolcznnikBeforeEdit?.Invoke(this, ref value);
					// The first argument tells GetEdit whether the record has not been loaded yet.
					// The call must come before the assignment because record may still be null at
					// this point.
					GetEdit(record==null, false);
					record.LastEksportWspolcznnik=value;
					DzienIpowerSchema.LastEksportWspolcznnikAfterEdit?.Invoke(this);
				}
			}
			#endregion
			#region ZapisLoga
			[Caption("Log")]
			public MemoText ZapisLoga {
				// The first read creates a MemoText named "ZapisLoga" and stores it in the record,
				// so this getter never returns null. A read can therefore change the record.
				get {
					if (record == null) GetRecord();
					if (record.ZapisLoga==null) record.ZapisLoga=CreateMemoText("ZapisLoga");
					return record.ZapisLoga;
				}
				set {
					// Same hook, GetEdit, assign, hook order as the counter setter. The handler
					// may also substitute another MemoText through the ref parameter.
					DzienIpowerSchema.ZapisLogaBeforeEdit?.Invoke(this, ref value);
					GetEdit(record==null, false);
					record.ZapisLoga=value;
					DzienIpowerSchema.ZapisLogaAfterEdit?.Invoke(this);
				}
			}
			#endregion

			#region Framework
			/// <summary>
			/// The typed Table view casts the base table to DniIpower. Module is read through that
			/// table.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			public new DniIpower Table { get { return (DniIpower)base.Table; } }
			[System.ComponentModel.Browsable(false)]
			public QuarizaModule Module { get { return Table.Module; } }
			/// <summary>
			/// Points the row at the static table metadata held on QuarizaModule.
			/// </summary>
			protected override Soneta.Business.App.TableInfo TableInfo { get { return dorbenor.quariza.Model.QuarizaModule.DniIpowerTableInfo; } }
			/// <summary>
			/// Sealed, so subclasses cannot bypass the hook. The base calculation gives the
			/// starting rights, and registered handlers may then lower or raise them through the
			/// ref argument.
			/// </summary>
			public sealed override Soneta.Business.AccessRights GetObjectRight() {
				var result = CalcObjectRight();
				DzienIpowerSchema.OnCalcObjectRight?.Invoke(this, ref result);
				return result;
			}
			protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
				var result = CalcParentsObjectRight();
				DzienIpowerSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
				return result;
			}
			/// <summary>
			/// Starts from false and does not consult the base class. Only an OnCalcReadOnly
			/// handler can make the row read-only.
			/// </summary>
			protected override bool CalcReadOnly() {
				bool result = false;
				DzienIpowerSchema.OnCalcReadOnly?.Invoke(this, ref result);
				return result;
			}
			/// <summary>
			/// Each lifecycle override runs the base behaviour first and then the schema chain.
			/// Handlers therefore see the row after the framework has processed the event.
			/// </summary>
			protected override void OnAdded() {
				base.OnAdded();
				DzienIpowerSchema.OnAdded?.Invoke(this);
			}
			protected override void OnLoaded() {
				base.OnLoaded();
				DzienIpowerSchema.OnLoaded?.Invoke(this);
			}
			protected override void OnEditing() {
				base.OnEditing();
				DzienIpowerSchema.OnEditing?.Invoke(this);
			}
			protected override void OnDeleting() {
				base.OnDeleting();
				DzienIpowerSchema.OnDeleting?.Invoke(this);
			}
			protected override void OnDeleted() {
				base.OnDeleted();
				DzienIpowerSchema.OnDeleted?.Invoke(this);
			}
			protected override void OnRepacked() {
				base.OnRepacked();
				DzienIpowerSchema.OnRepacked?.Invoke(this);
			}
			#endregion
		}

		#region DzienIpowerTable
		/// <summary>
		/// Abstract table for DzienIpower rows. The keys are not stored on the table; each one is
		/// looked up in Session.Keys through a key-info object kept on QuarizaModule.
		/// </summary>
		public abstract class DzienIpowerTable : Soneta.Business.GuidedTable {
			protected DzienIpowerTable() {
			}
			/// <summary>
			/// Relation key over the employee reference. It gives all day rows belonging to one
			/// Pracownik.
			/// </summary>
			public PracownikRelation WgPracownik {
				get {
					return (PracownikRelation)Session.Keys[QuarizaModule.keyInfoDzienIpowerPracownik];
				}
			}
			public WgDailyDateKey WgDailyDate {
				get {
					return (WgDailyDateKey)Session.Keys[QuarizaModule.keyInfoDzienIpowerWgDailyDate];
				}
			}
			public WgPracownikDailyDateKey WgPracownikDailyDate {
				get {
					return (WgPracownikDailyDateKey)Session.Keys[QuarizaModule.keyInfoDzienIpowerWgPracownikDailyDate];
				}
			}
			public new QuarizaModule Module {
				get {
					return (QuarizaModule)base.Module;
				}
			}
			/// <summary>
			/// A typed LINQ entry point over the table, delegating to the generic base AsQuery.
			/// </summary>
			public IQueryable<DzienIpower> AsQuery() {
				return base.AsQuery<DzienIpower>();
			}
			/// <summary>
			/// The three indexers only cast what the base table returns for an ID, an ID array or a
			/// Guid.
			/// </summary>
			public new DzienIpower this[int id] {
				get {
					return (DzienIpower)base[id];
				}
			}
			public new DzienIpower[] this[int[] ids] {
				get {
					return (DzienIpower[])base[ids];
				}
			}
			public new DzienIpower this[System.Guid guid] {
				get {
					return (DzienIpower)base[guid];
				}
			}
			/// <summary>
			/// The table creates concrete DzienIpower instances through the RowCreator constructor.
			/// It is used when rows are materialised rather than newly created.
			/// </summary>
			protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
				return new DzienIpower(creator);
			}
			[Soneta.Langs.TranslateIgnoreAttribute]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
				names.Append(divider); names.Append("Guid");
				names.Append(divider); names.Append("DailyDate");
				names.Append(divider); names.Append("Pracownik");
				names.Append(divider); names.Append("LastEksportWspolcznnik");
			}
			public class PracownikRelation : Key<DzienIpower> {
				internal PracownikRelation(Table table) : base(table) {
				}
				/// <summary>
				/// The key value is the employee reference followed by the row ID. The trailing ID
				/// makes each entry distinct when several rows share one employee.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) {
					DzienIpowerRecord record = (DzienIpowerRecord)rec;
					return new object[]{record.Pracownik, row.ID};
				}
				/// <summary>
				/// Returns a sub-table holding only the rows whose first key component equals the
				/// given employee.
				/// </summary>
				public SubTable<DzienIpower> this[Soneta.Kadry.Pracownik pracownik] {
					get {
						return new SubTable<DzienIpower>(this, pracownik);
					}
				}
			}
			public class WgDailyDateKey : Key<DzienIpower> {
				internal WgDailyDateKey(Table table) : base(table) {
				}
				/// <summary>
				/// The day is followed by the row ID, so rows for different employees on the same
				/// day remain separate entries ordered by ID.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) {
					DzienIpowerRecord record = (DzienIpowerRecord)rec;
					return new object[]{record.DailyDate, row.ID};
				}
				public SubTable<DzienIpower> this[Date dailydate] {
					get {
						return new SubTable<DzienIpower>(this, dailydate);
					}
				}
			}
			public class WgPracownikDailyDateKey : Key<DzienIpower> {
				internal WgPracownikDailyDateKey(Table table) : base(table) {
				}
				/// <summary>
				/// A composite key ordered employee, then day, then row ID. For employee P and day
				/// D, the one-argument indexer selects every row of P. The two-argument indexer
				/// narrows that to the rows of P on D.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) {
					DzienIpowerRecord record = (DzienIpowerRecord)rec;
					return new object[]{record.Pracownik, record.DailyDate, row.ID};
				}
				public SubTable<DzienIpower> this[Soneta.Kadry.Pracownik pracownik] {
					get {
						return new SubTable<DzienIpower>(this, pracownik);
					}
				}
				/// <summary>
				/// Both values are passed as one object array, matched against the first two key
				/// components in that order.
				/// </summary>
				public SubTable<DzienIpower> this[Soneta.Kadry.Pracownik pracownik, Date dailydate] {
					get {
						return new SubTable<DzienIpower>(this, new object[]{pracownik, dailydate});
					}
				}
			}
		}
		#endregion

		#region Schema
		public static partial class DzienIpowerSchema {
			/// <summary>
			/// The hook fields are internal, so only this assembly invokes them. Outside code can
			/// only add handlers through the public Add methods below.
			/// </summary>
			internal static RowDelegate<DzienIpowerRow, int> LastEksportWspolcznnikBeforeEdit;
			internal static RowDelegate<DzienIpowerRow> LastEksportWspolcznnikAfterEdit;
			internal static RowDelegate<DzienIpowerRow, MemoText> ZapisLogaBeforeEdit;
			internal static RowDelegate<DzienIpowerRow> ZapisLogaAfterEdit;
			internal static RowDelegate<DzienIpowerRow> OnLoaded;
			internal static RowDelegate<DzienIpowerRow> OnAdded;
			internal static RowDelegate<DzienIpowerRow> OnEditing;
			internal static RowDelegate<DzienIpowerRow> OnDeleting;
			internal static RowDelegate<DzienIpowerRow> OnDeleted;
			internal static RowDelegate<DzienIpowerRow> OnRepacked;
			internal static RowAccessRightsDelegate<DzienIpowerRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<DzienIpowerRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<DzienIpowerRow> OnCalcReadOnly;
			/// <summary>
			/// Each Add method extends its chain with Delegate.Combine. Handlers accumulate for the
			/// life of the process and apply to every DzienIpower row.
			/// </summary>
			public static void AddLastEksportWspolcznnikBeforeEdit(RowDelegate<DzienIpowerRow, int> value) {
				LastEksportWspolcznnikBeforeEdit = (RowDelegate<DzienIpowerRow, int>)System.Delegate.Combine(LastEksportWspolcznnikBeforeEdit, value);
			}
			public static void AddLastEksportWspolcznnikAfterEdit(RowDelegate<DzienIpowerRow> value) {
				LastEksportWspolcznnikAfterEdit = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(LastEksportWspolcznnikAfterEdit, value);
			}
			public static void AddZapisLogaBeforeEdit(RowDelegate<DzienIpowerRow, MemoText> value) {
				ZapisLogaBeforeEdit = (RowDelegate<DzienIpowerRow, MemoText>)System.Delegate.Combine(ZapisLogaBeforeEdit, value);
			}
			public static void AddZapisLogaAfterEdit(RowDelegate<DzienIpowerRow> value) {
				ZapisLogaAfterEdit = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(ZapisLogaAfterEdit, value);
			}
			public static void AddOnLoaded(RowDelegate<DzienIpowerRow> value) {
				OnLoaded = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(OnLoaded, value);
			}
			public static void AddOnAdded(RowDelegate<DzienIpowerRow> value) {
				OnAdded = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(OnAdded, value);
			}
			public static void AddOnEditing(RowDelegate<DzienIpowerRow> value) {
				OnEditing = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(OnEditing, value);
			}
			public static void AddOnDeleting(RowDelegate<DzienIpowerRow> value) {
				OnDeleting = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(OnDeleting, value);
			}
			public static void AddOnDeleted(RowDelegate<DzienIpowerRow> value) {
				OnDeleted = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(OnDeleted, value);
			}
			public static void AddOnRepacked(RowDelegate<DzienIpowerRow> value) {
				OnRepacked = (RowDelegate<DzienIpowerRow>)System.Delegate.Combine(OnRepacked, value);
			}
		}
		#endregion

		#region DzienIpowerRecord
		/// <summary>
		/// Plain storage for one row. The fields are public so the row and the keys can read and
		/// write them directly.
		/// </summary>
		public sealed class DzienIpowerRecord : Soneta.Business.GuidedRecord {
			[Required]
			public Date DailyDate;
			/// <summary>
			/// The employee is stored as a generic IRow tied to the "Pracownik" parent table. The
			/// row exposes it typed through GetRowReference.
			/// </summary>
			[Required, ParentTable("Pracownik")]
			public IRow Pracownik;
			public int LastEksportWspolcznnik;
			public MemoText ZapisLoga;
			/// <summary>
			/// MemberwiseClone copies fields shallowly, so the memo is cloned separately to keep
			/// the copy from sharing it. The employee reference is still shared.
			/// </summary>
			public override Soneta.Business.Record Clone() { 
				DzienIpowerRecord result = (DzienIpowerRecord)MemberwiseClone();
				if (ZapisLoga != null) result.ZapisLoga = ZapisLoga.Clone();
				return result; 
			}
			/// <summary>
			/// Fields are read in the same order as the names from PrepareNames. ZapisLoga is not
			/// read, so after Load it stays null until the row's getter creates the memo.
			/// </summary>
			public override void Load(Soneta.Business.RecordReader creator) {
				Guid = creator.Read_guid();
				DailyDate = creator.Read_date();
				Pracownik = (IRow)creator.Read_Row("Pracownicy");
				LastEksportWspolcznnik = creator.Read_int();
			}
		}
		#endregion

		#endregion
	}

	#endregion
}
