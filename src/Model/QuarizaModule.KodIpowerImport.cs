/*
 * Defines a stored row type for imported daily time entries, the flat record behind it, and a
 * static set of hook delegates that other code can attach to. Each public property reads from a
 * lazily fetched record and writes through a fixed sequence: an optional before-edit hook that may
 * replace the value, trailing-whitespace trimming and a length check for strings, entry into edit
 * mode, the assignment, and an optional after-edit hook. The lifecycle overrides and the
 * access-right calculations follow the same pattern: they compute or run the base behaviour first,
 * then hand the row to the matching schema hook. All hooks live in static fields, so every row of
 * this type shares them. The record's Load reads columns strictly in sequence, so its field order
 * must follow the stored layout.
 */
namespace dorbenor.quariza.Model {
	using System;
	using System.ComponentModel;
	using Soneta.Business;
	using Soneta.Types;
	
	
	public partial class QuarizaModule : Module {
		
		public abstract partial class KodIpowerImportRow : GuidedRow {
			
			/// <summary>
			/// DailyDate is the only property here whose setter calls ResyncSet, refreshing the key
			/// keyInfoKodIpowerImportWgDailyDate after the date changes so the key reflects the new
			/// value.
			/// </summary>
			[DescriptionAttribute("Dzien kodu")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Dzien kodu")]
			public Date DailyDate {
				// Fetches the record through GetRecord on the first read; later reads reuse the
				// cached @record, and every getter in this class repeats this check.
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@DailyDate;
				}
				// The before-edit hook gets the value by ref, so any attached handler can replace
				// the date before it is stored.
				set {
					if ((QuarizaModule.KodIpowerImportSchema.DailyDateBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.DailyDateBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					// GetEdit is told whether the record is still unfetched, so a setter called
					// before any read still works on a loaded record.
					this.GetEdit(@record == null, false);
					@record.@DailyDate = value;
					// The key resync is skipped while the row is Detached; for an attached row it
					// runs after the new date is stored, so it sees the new value.
					if ((this.State != RowState.Detached)) {
						this.ResyncSet(QuarizaModule.keyInfoKodIpowerImportWgDailyDate);
					}
					// The after-edit hook runs last, after the key resync, so handlers see the row
					// with its key already refreshed.
					if ((QuarizaModule.KodIpowerImportSchema.DailyDateAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.DailyDateAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// The setter checks against the JobCodeLength constant rather than a literal, while
			/// the attribute here and on the record field states 15, so these must be kept in step
			/// by hand.
			/// </summary>
			[DescriptionAttribute("Job code")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Job code")]
			[MaxLengthAttribute(15)]
			public string JobCode {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@JobCode;
				}
				set {
					// The hook runs before trimming, so a handler's replacement value is still
					// trimmed and length-checked.
					if ((QuarizaModule.KodIpowerImportSchema.JobCodeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.JobCodeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					// A null value skips trimming and the check and is stored as null, although a
					// new record starts with an empty string.
					if ((value != null)) {
						// TrimEnd with an empty array strips trailing whitespace only; leading
						// spaces stay and count toward the limit.
						value = value.TrimEnd(new char[0]);
						if ((value.Length > JobCodeLength)) {
							// Thrown before GetEdit, so an oversized value leaves the row unedited
							// and the after-edit hook unrun.
							throw new ValueToLongException(this, "JobCode", JobCodeLength);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@JobCode = value;
					if ((QuarizaModule.KodIpowerImportSchema.JobCodeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.JobCodeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Same setter sequence with a literal limit of 255: a 260-character text ending in
			/// five spaces trims to 255 and is accepted, while 256 non-blank characters throw.
			/// </summary>
			[DescriptionAttribute("Job code description")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Job code description")]
			[MaxLengthAttribute(255)]
			public string JobCodeDesc {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@JobCodeDesc;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.JobCodeDescBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.JobCodeDescBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 255)) {
							throw new ValueToLongException(this, "JobCodeDesc", 255);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@JobCodeDesc = value;
					if ((QuarizaModule.KodIpowerImportSchema.JobCodeDescAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.JobCodeDescAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// The 255 in the setter and the MaxLength attributes are separate literals; they agree
			/// here and on the record field.
			/// </summary>
			[DescriptionAttribute("Nazwa klienta")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Nazwa klienta")]
			[MaxLengthAttribute(255)]
			public string ClientName {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@ClientName;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.ClientNameBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ClientNameBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 255)) {
							throw new ValueToLongException(this, "ClientName", 255);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@ClientName = value;
					if ((QuarizaModule.KodIpowerImportSchema.ClientNameAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ClientNameAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Limit 10 after trimming: "PROJ01" followed by four spaces is stored as the six
			/// characters "PROJ01".
			/// </summary>
			[DescriptionAttribute("Typ kodu")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Typ kodu")]
			[MaxLengthAttribute(10)]
			public string ChargeCode {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@ChargeCode;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.ChargeCodeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ChargeCodeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 10)) {
							throw new ValueToLongException(this, "ChargeCode", 10);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@ChargeCode = value;
					if ((QuarizaModule.KodIpowerImportSchema.ChargeCodeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ChargeCodeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Date column with no trimming and no key resync; the setter only wraps the assignment
			/// in the two hooks.
			/// </summary>
			[DescriptionAttribute("Data konca okresu importu")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Data konca okresu importu")]
			public Date PerEndDate {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@PerEndDate;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.PerEndDateBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.PerEndDateBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					this.GetEdit(@record == null, false);
					@record.@PerEndDate = value;
					if ((QuarizaModule.KodIpowerImportSchema.PerEndDateAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.PerEndDateAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Unlike the Date-typed columns, this one is a System.DateTime, and Load reads it with
			/// Read_datetime to match.
			/// </summary>
			[DescriptionAttribute("Data wejscia kodu do ipower")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Data wejscia kodu do ipower")]
			public System.DateTime PerEntryDate {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@PerEntryDate;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.PerEntryDateBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.PerEntryDateBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					this.GetEdit(@record == null, false);
					@record.@PerEntryDate = value;
					if ((QuarizaModule.KodIpowerImportSchema.PerEntryDateAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.PerEntryDateAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Plain date column following the same hook-assign-hook sequence as PerEndDate.
			/// </summary>
			[DescriptionAttribute("Data zaakceptowania timesheet")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Data zaakceptowania timesheet")]
			public Date ProcessDate {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@ProcessDate;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.ProcessDateBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ProcessDateBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					this.GetEdit(@record == null, false);
					@record.@ProcessDate = value;
					if ((QuarizaModule.KodIpowerImportSchema.ProcessDateAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ProcessDateAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// With a 2-character limit, "T " trims to "T" and "TS " trims to "TS", both accepted,
			/// while "TSX" throws ValueToLongException.
			/// </summary>
			[DescriptionAttribute("Typ pojawienia sie kodu submit transfer")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Typ pojawienia sie kodu")]
			[MaxLengthAttribute(2)]
			public string TimeJnlType {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@TimeJnlType;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.TimeJnlTypeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.TimeJnlTypeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 2)) {
							throw new ValueToLongException(this, "TimeJnlType", 2);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@TimeJnlType = value;
					if ((QuarizaModule.KodIpowerImportSchema.TimeJnlTypeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.TimeJnlTypeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// The CurrencyConverter attribute sets how the value is converted for display and
			/// editing; it does not limit what may be stored.
			/// </summary>
			[DescriptionAttribute("Hours")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Hours")]
			[TypeConverterAttribute(typeof(Soneta.Business.Design.CurrencyConverter))]
			public decimal Hours {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@Hours;
				}
				// No range check exists, so zero or negative hours are stored as given unless a
				// HoursBeforeEdit handler alters them.
				set {
					if ((QuarizaModule.KodIpowerImportSchema.HoursBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.HoursBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					this.GetEdit(@record == null, false);
					@record.@Hours = value;
					if ((QuarizaModule.KodIpowerImportSchema.HoursAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.HoursAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Limit 10 after trimming, checked before the row enters edit mode.
			/// </summary>
			[DescriptionAttribute("StaffEntityCode")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("StaffEntityCode")]
			[MaxLengthAttribute(10)]
			public string StaffEntityCode {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@StaffEntityCode;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.StaffEntityCodeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffEntityCodeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 10)) {
							throw new ValueToLongException(this, "StaffEntityCode", 10);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@StaffEntityCode = value;
					if ((QuarizaModule.KodIpowerImportSchema.StaffEntityCodeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffEntityCodeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Staff and client code and name columns below all share a limit of 100 characters
			/// after trailing whitespace is removed.
			/// </summary>
			[DescriptionAttribute("Staff Code")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Staff Code")]
			[MaxLengthAttribute(100)]
			public string StaffCode {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@StaffCode;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.StaffCodeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffCodeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 100)) {
							throw new ValueToLongException(this, "StaffCode", 100);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@StaffCode = value;
					if ((QuarizaModule.KodIpowerImportSchema.StaffCodeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffCodeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			[DescriptionAttribute("Staff Name")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Staff Name")]
			[MaxLengthAttribute(100)]
			public string StaffName {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@StaffName;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.StaffNameBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffNameBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 100)) {
							throw new ValueToLongException(this, "StaffName", 100);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@StaffName = value;
					if ((QuarizaModule.KodIpowerImportSchema.StaffNameAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffNameAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			[DescriptionAttribute("Staff Grade Code")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Staff Grade Code")]
			[MaxLengthAttribute(100)]
			public string StaffGradeCode {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@StaffGradeCode;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.StaffGradeCodeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffGradeCodeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 100)) {
							throw new ValueToLongException(this, "StaffGradeCode", 100);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@StaffGradeCode = value;
					if ((QuarizaModule.KodIpowerImportSchema.StaffGradeCodeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.StaffGradeCodeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			[DescriptionAttribute("Client Code")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Client Code")]
			[MaxLengthAttribute(100)]
			public string ClientCode {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@ClientCode;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.ClientCodeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ClientCodeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					if ((value != null)) {
						value = value.TrimEnd(new char[0]);
						if ((value.Length > 100)) {
							throw new ValueToLongException(this, "ClientCode", 100);
						}
					}
					this.GetEdit(@record == null, false);
					@record.@ClientCode = value;
					if ((QuarizaModule.KodIpowerImportSchema.ClientCodeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.ClientCodeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Enum column stored as an int; Load casts the raw int back, and such a cast accepts
			/// an int with no matching enum member.
			/// </summary>
			[DescriptionAttribute("Typ dnia")]
			[CategoryAttribute("Ogólne")]
			[CaptionAttribute("Typ Dnia")]
			public dorbenor.quariza.Enums.DayType DayType {
				get {
					if ((@record == null)) {
						this.GetRecord();
					}
					return @record.@DayType;
				}
				set {
					if ((QuarizaModule.KodIpowerImportSchema.DayTypeBeforeEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.DayTypeBeforeEdit(((QuarizaModule.KodIpowerImportRow)(this)), ref value);
					}
					this.GetEdit(@record == null, false);
					@record.@DayType = value;
					if ((QuarizaModule.KodIpowerImportSchema.DayTypeAfterEdit != null)) {
						QuarizaModule.KodIpowerImportSchema.DayTypeAfterEdit(((QuarizaModule.KodIpowerImportRow)(this)));
					}
				}
			}
			
			/// <summary>
			/// Casts the base table to KodyIpowerImport; an explicit cast like this throws
			/// InvalidCastException if the table is of another type.
			/// </summary>
			[BrowsableAttribute(false)]
			public KodyIpowerImport Table {
				get {
					return ((KodyIpowerImport)(base.Table));
				}
			}
			
			/// <summary>
			/// Reached through Table, so it depends on the same cast.
			/// </summary>
			[BrowsableAttribute(false)]
			public QuarizaModule Module {
				get {
					return this.Table.Module;
				}
			}
			
			/// <summary>
			/// Supplies the table metadata shared by every row of this type.
			/// </summary>
			protected override Soneta.Business.App.TableInfo TableInfo {
				get {
					return QuarizaModule.KodyIpowerImportTableInfo;
				}
			}
			
			/// <summary>
			/// Sealed, so subclasses cannot override it; CalcObjectRight gives the starting rights,
			/// then OnCalcObjectRight may change them by ref, and with several combined handlers
			/// each sees the value left by the one before.
			/// </summary>
			public sealed override Soneta.Business.AccessRights GetObjectRight() {
				Soneta.Business.AccessRights result = CalcObjectRight();
				if ((QuarizaModule.KodIpowerImportSchema.OnCalcObjectRight != null)) {
					QuarizaModule.KodIpowerImportSchema.OnCalcObjectRight(((QuarizaModule.KodIpowerImportRow)(this)), ref result);
				}
				return result;
			}
			
			/// <summary>
			/// Same pattern as GetObjectRight, applied to the rights inherited from parent rows.
			/// </summary>
			protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
				Soneta.Business.AccessRights result = CalcParentsObjectRight();
				if ((QuarizaModule.KodIpowerImportSchema.OnCalcParentsObjectRight != null)) {
					QuarizaModule.KodIpowerImportSchema.OnCalcParentsObjectRight(((QuarizaModule.KodIpowerImportRow)(this)), ref result);
				}
				return result;
			}
			
			/// <summary>
			/// Starts from false without calling the base implementation, so the row is writable
			/// unless an OnCalcReadOnly handler sets the ref result to true.
			/// </summary>
			protected override bool CalcReadOnly() {
				bool result = false;
				if ((QuarizaModule.KodIpowerImportSchema.OnCalcReadOnly != null)) {
					QuarizaModule.KodIpowerImportSchema.OnCalcReadOnly(((QuarizaModule.KodIpowerImportRow)(this)), ref result);
				}
				return result;
			}
			
			/// <summary>
			/// Each lifecycle override calls base first and only then the schema hook, so handlers
			/// see the row after the framework's own step.
			/// </summary>
			protected override void OnAdded() {
				base.OnAdded();
				if ((QuarizaModule.KodIpowerImportSchema.OnAdded != null)) {
					QuarizaModule.KodIpowerImportSchema.OnAdded(((QuarizaModule.KodIpowerImportRow)(this)));
				}
			}
			
			/// <summary>
			/// Runs after the row's data is loaded; the hook gets the row once base handling is
			/// done.
			/// </summary>
			protected override void OnLoaded() {
				base.OnLoaded();
				if ((QuarizaModule.KodIpowerImportSchema.OnLoaded != null)) {
					QuarizaModule.KodIpowerImportSchema.OnLoaded(((QuarizaModule.KodIpowerImportRow)(this)));
				}
			}
			
			/// <summary>
			/// Fires when editing begins, before any field assignment completes.
			/// </summary>
			protected override void OnEditing() {
				base.OnEditing();
				if ((QuarizaModule.KodIpowerImportSchema.OnEditing != null)) {
					QuarizaModule.KodIpowerImportSchema.OnEditing(((QuarizaModule.KodIpowerImportRow)(this)));
				}
			}
			
			/// <summary>
			/// Runs before removal; a handler that throws here stops the delete from reaching
			/// OnDeleted.
			/// </summary>
			protected override void OnDeleting() {
				base.OnDeleting();
				if ((QuarizaModule.KodIpowerImportSchema.OnDeleting != null)) {
					QuarizaModule.KodIpowerImportSchema.OnDeleting(((QuarizaModule.KodIpowerImportRow)(this)));
				}
			}
			
			/// <summary>
			/// Runs after base deletion handling, so the hook sees a row already marked deleted.
			/// </summary>
			protected override void OnDeleted() {
				base.OnDeleted();
				if ((QuarizaModule.KodIpowerImportSchema.OnDeleted != null)) {
					QuarizaModule.KodIpowerImportSchema.OnDeleted(((QuarizaModule.KodIpowerImportRow)(this)));
				}
			}
			
			/// <summary>
			/// Same base-then-hook order for repacking.
			/// </summary>
			protected override void OnRepacked() {
				base.OnRepacked();
				if ((QuarizaModule.KodIpowerImportSchema.OnRepacked != null)) {
					QuarizaModule.KodIpowerImportSchema.OnRepacked(((QuarizaModule.KodIpowerImportRow)(this)));
				}
			}
		}
		
		/// <summary>
		/// String fields start as empty strings and the others at their type defaults, so a new
		/// record holds "" rather than null until a setter stores null.
		/// </summary>
		public sealed class KodIpowerImportRecord : GuidedRecord {
			
			/// <summary>
			/// Required reference to the parent import row; Load resolves it through
			/// ImportDniIpowerTableInfo.
			/// </summary>
			[RequiredAttribute()]
			[ParentTableAttribute("ImportDzienIpower")]
			public IRow ImportDzienIpower;
			
			/// <summary>
			/// Integer identifiers read right after the parent reference in Load; they have hook
			/// slots in the schema.
			/// </summary>
			public int AssgTimeDtlID;
			
			public int TimeSheetHoursID;
			
			public Date DailyDate;
			
			[MaxLengthAttribute(15)]
			public string JobCode = "";
			
			[MaxLengthAttribute(255)]
			public string JobCodeDesc = "";
			
			[MaxLengthAttribute(255)]
			public string ClientName = "";
			
			[MaxLengthAttribute(10)]
			public string ChargeCode = "";
			
			public Date PerEndDate;
			
			public System.DateTime PerEntryDate;
			
			public Date ProcessDate;
			
			[MaxLengthAttribute(2)]
			public string TimeJnlType = "";
			
			public decimal Hours;
			
			[MaxLengthAttribute(10)]
			public string StaffEntityCode = "";
			
			[MaxLengthAttribute(100)]
			public string StaffCode = "";
			
			[MaxLengthAttribute(100)]
			public string StaffName = "";
			
			[MaxLengthAttribute(100)]
			public string StaffGradeCode = "";
			
			[MaxLengthAttribute(100)]
			public string ClientCode = "";
			
			public dorbenor.quariza.Enums.DayType DayType;
			
			/// <summary>
			/// MemberwiseClone makes a shallow copy: value and string fields become independent,
			/// but ImportDzienIpower still points to the same parent row object.
			/// </summary>
			public override Soneta.Business.Record Clone() {
				return ((KodIpowerImportRecord)(base.MemberwiseClone()));
			}
			
			/// <summary>
			/// Reads each column from the RecordReader in one fixed sequence: guid, parent row, the
			/// two ints, then the data columns in declaration order; inserting or reordering a read
			/// shifts every later column.
			/// </summary>
			public override void Load(RecordReader creator) {
				this.Guid = creator.Read_guid();
				// The parent row is resolved from the reader against the import-day table metadata
				// rather than stored as a plain key.
				this.ImportDzienIpower = creator.Read_Row(QuarizaModule.ImportDniIpowerTableInfo);
				this.AssgTimeDtlID = creator.Read_int();
				this.TimeSheetHoursID = creator.Read_int();
				this.DailyDate = creator.Read_date();
				this.JobCode = creator.Read_string();
				this.JobCodeDesc = creator.Read_string();
				this.ClientName = creator.Read_string();
				this.ChargeCode = creator.Read_string();
				this.PerEndDate = creator.Read_date();
				// The one datetime read; reading it with Read_date would desynchronise every
				// following field.
				this.PerEntryDate = creator.Read_datetime();
				this.ProcessDate = creator.Read_date();
				this.TimeJnlType = creator.Read_string();
				this.Hours = creator.Read_decimal();
				this.StaffEntityCode = creator.Read_string();
				this.StaffCode = creator.Read_string();
				this.StaffName = creator.Read_string();
				this.StaffGradeCode = creator.Read_string();
				this.ClientCode = creator.Read_string();
				// The enum is read as an int and cast, so the stored form of DayType is its
				// underlying integer.
				this.DayType = ((dorbenor.quariza.Enums.DayType)(creator.Read_int()));
			}
		}
		
		public static partial class KodIpowerImportSchema {
			
			/// <summary>
			/// Static hook slots, null until a handler is added; the row code tests for null before
			/// each invoke, so an empty slot costs only that test.
			/// </summary>
			internal static RowDelegate<KodIpowerImportRow, int> AssgTimeDtlIDBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> AssgTimeDtlIDAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, int> TimeSheetHoursIDBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> TimeSheetHoursIDAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, Date> DailyDateBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> DailyDateAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> JobCodeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> JobCodeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> JobCodeDescBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> JobCodeDescAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> ClientNameBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> ClientNameAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> ChargeCodeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> ChargeCodeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, Date> PerEndDateBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> PerEndDateAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, System.DateTime> PerEntryDateBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> PerEntryDateAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, Date> ProcessDateBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> ProcessDateAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> TimeJnlTypeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> TimeJnlTypeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, decimal> HoursBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> HoursAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> StaffEntityCodeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> StaffEntityCodeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> StaffCodeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> StaffCodeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> StaffNameBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> StaffNameAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> StaffGradeCodeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> StaffGradeCodeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, string> ClientCodeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> ClientCodeAfterEdit;
			
			internal static RowDelegate<KodIpowerImportRow, dorbenor.quariza.Enums.DayType> DayTypeBeforeEdit;
			
			internal static RowDelegate<KodIpowerImportRow> DayTypeAfterEdit;
			
			/// <summary>
			/// Lifecycle hooks taking only the row, called after the matching base override.
			/// </summary>
			internal static RowDelegate<KodIpowerImportRow> OnLoaded;
			
			internal static RowDelegate<KodIpowerImportRow> OnAdded;
			
			internal static RowDelegate<KodIpowerImportRow> OnEditing;
			
			internal static RowDelegate<KodIpowerImportRow> OnDeleting;
			
			internal static RowDelegate<KodIpowerImportRow> OnDeleted;
			
			internal static RowDelegate<KodIpowerImportRow> OnRepacked;
			
			/// <summary>
			/// Access-right and read-only hooks take the result by ref, so handlers adjust a value
			/// already computed rather than produce one.
			/// </summary>
			internal static RowAccessRightsDelegate<KodIpowerImportRow> OnCalcObjectRight;
			
			internal static RowAccessRightsDelegate<KodIpowerImportRow> OnCalcParentsObjectRight;
			
			internal static RowReadOnlyDelegate<KodIpowerImportRow> OnCalcReadOnly;
			
			/// <summary>
			/// Delegate.Combine returns value itself when the field is null, returns the field when
			/// value is null, and otherwise builds a multicast delegate that calls existing
			/// handlers before the new one; adding the same handler twice makes it run twice.
			/// </summary>
			public static void AddAssgTimeDtlIDBeforeEdit(RowDelegate<KodIpowerImportRow, int> value) {
				AssgTimeDtlIDBeforeEdit = ((RowDelegate<KodIpowerImportRow, int>)(System.Delegate.Combine(AssgTimeDtlIDBeforeEdit, value)));
			}
			
			public static void AddAssgTimeDtlIDAfterEdit(RowDelegate<KodIpowerImportRow> value) {
				AssgTimeDtlIDAfterEdit = ((RowDelegate<KodIpowerImportRow>)(System.Delegate.Combine(AssgTimeDtlIDAfterEdit, value)));
			}
			
			/// <summary>
			/// Same appending pattern; handlers are never removed by these methods.
			/// </summary>
			public static void AddTimeSheetHoursIDBeforeEdit(RowDelegate<KodIpowerImportRow, int> value) {
				TimeSheetHoursIDBeforeEdit = ((RowDelegate<KodIpowerImportRow, int>)(System.Delegate.Combine(TimeSheetHoursIDBeforeEdit, value)));
			}
			
			public static void AddTimeSheetHoursIDAfterEdit(RowDelegate<KodIpowerImportRow> value) {
				TimeSheetHoursIDAfterEdit = ((RowDelegate<KodIpowerImportRow>)(System.Delegate.Combine(TimeSheetHoursIDAfterEdit, value)));
			}
			
			/// <summary>
			/// Handlers added here run inside the DailyDate setter before the key resync.
			/// </summary>
			public static void AddDailyDateBeforeEdit(RowDelegate<KodIpowerImportRow, Date> value) {
				DailyDateBeforeEdit = ((RowDelegate<KodIpowerImportRow, Date>)(System.Delegate.Combine(DailyDateBeforeEdit, value)));
			}
			
			public static void AddDailyDateAfterEdit(RowDelegate<KodIpowerImportRow> value) {
				DailyDateAfterEdit = ((RowDelegate<KodIpowerImportRow>)(System.Delegate.Combine(DailyDateAfterEdit, value)));
			}
			
			/// <summary>
			/// Handlers added here see the raw value before trimming and the length check.
			/// </summary>
			public static void AddJobCodeBeforeEdit(RowDelegate<KodIpowerImportRow, string> value) {
				JobCodeBeforeEdit = ((RowDelegate<KodIpowerImportRow, string>)(System.Delegate.Combine(JobCodeBeforeEdit, value)));
			}
			
			public static void AddJobCodeAfterEdit(RowDelegate<KodIpowerImportRow> value) {
				JobCodeAfterEdit = ((RowDelegate<KodIpowerImportRow>)(System.Delegate.Combine(JobCodeAfterEdit, value)));
			}
		}
	}
}
