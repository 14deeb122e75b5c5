/*
 * Defines, inside the QuarizaModule partial class, data classes for two per-employee entities:
 * extra employee fields for a year-month, and extra payment rows. PracExtSchema holds static
 * multicast delegates that any code can append to. PracExtRow calls them around each property
 * write, each rights and read-only calculation, and each lifecycle notification, so the handlers
 * are shared by all PracExtRow instances. PracExtRow keeps its data in a PracExtRecord, fetched
 * lazily through GetRecord and filled positionally by PracExtRecord.Load. ExtraPayTable creates
 * ExtraPay rows, offers typed lookups and a per-Pracownik key, and lists column names, while
 * ExtraPayRow binds a new row to its Pracownik.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Langs;
using Enumerable = System.Linq.Enumerable;
using IEnumerable = System.Collections.IEnumerable;
using Soneta.Business.App;
using Soneta.Types;
using dorbenor.quariza.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace dorbenor.quariza.Model
{
    public partial class QuarizaModule : Module
    {

        #region PracExt
        #region PracExtSchema
        /// <summary>
        /// Holds one static delegate per hook and an Add method for each. The fields are shared by
        /// every PracExtRow instance, and this class only appends handlers; it has no method that
        /// removes one.
        /// </summary>
        public static class PracExtSchema
        {
            /// <summary>
            /// Before-edit handlers get the incoming value by ref. With several handlers combined,
            /// they run in the order they were added, and each one sees the value as changed by
            /// those before it. The value the last one leaves is what the setter goes on to store.
            /// </summary>
            internal static RowDelegate<PracExtRow, Currency> StawkaBeforeEdit;
            public static void AddStawkaBeforeEdit(RowDelegate<PracExtRow, Currency> value)
            {
                // Delegate.Combine returns value itself while the field is still null, so the
                // first registration needs no special case. Adding the same handler twice makes it
                // run twice.
                StawkaBeforeEdit = (RowDelegate<PracExtRow, Currency>)Delegate.Combine(StawkaBeforeEdit, value);
            }
            /// <summary>
            /// After-edit handlers run only after the new value has been written to the record.
            /// They receive just the row, so they must read the property to see the stored value.
            /// </summary>
            internal static RowDelegate<PracExtRow> StawkaAfterEdit;
            public static void AddStawkaAfterEdit(RowDelegate<PracExtRow> value)
            {
                StawkaAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(StawkaAfterEdit, value);
            }
            /// <summary>
            /// For string fields, the value a before-edit handler leaves is then trimmed and
            /// length-checked by the setter, so no handler can store a value over the limit.
            /// </summary>
            internal static RowDelegate<PracExtRow, string> SupplierCodeBeforeEdit;
            public static void AddSupplierCodeBeforeEdit(RowDelegate<PracExtRow, string> value)
            {
                SupplierCodeBeforeEdit = (RowDelegate<PracExtRow, string>)Delegate.Combine(SupplierCodeBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> SupplierCodeAfterEdit;
            public static void AddSupplierCodeAfterEdit(RowDelegate<PracExtRow> value)
            {
                SupplierCodeAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(SupplierCodeAfterEdit, value);
            }
            internal static RowDelegate<PracExtRow, string> SpolkaBeforeEdit;
            public static void AddSpolkaBeforeEdit(RowDelegate<PracExtRow, string> value)
            {
                SpolkaBeforeEdit = (RowDelegate<PracExtRow, string>)Delegate.Combine(SpolkaBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> SpolkaAfterEdit;
            public static void AddSpolkaAfterEdit(RowDelegate<PracExtRow> value)
            {
                SpolkaAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(SpolkaAfterEdit, value);
            }
            internal static RowDelegate<PracExtRow, string> OperatingUnitBeforeEdit;
            public static void AddOperatingUnitBeforeEdit(RowDelegate<PracExtRow, string> value)
            {
                OperatingUnitBeforeEdit = (RowDelegate<PracExtRow, string>)Delegate.Combine(OperatingUnitBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> OperatingUnitAfterEdit;
            public static void AddOperatingUnitAfterEdit(RowDelegate<PracExtRow> value)
            {
                OperatingUnitAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(OperatingUnitAfterEdit, value);
            }
            /// <summary>
            /// For enum-typed fields, the setter stores whatever the handlers leave, with no check
            /// against the enum's defined members.
            /// </summary>
            internal static RowDelegate<PracExtRow, Grade> GradePracownikaBeforeEdit;
            public static void AddGradePracownikaBeforeEdit(RowDelegate<PracExtRow, Grade> value)
            {
                GradePracownikaBeforeEdit = (RowDelegate<PracExtRow, Grade>)Delegate.Combine(GradePracownikaBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> GradePracownikaAfterEdit;
            public static void AddGradePracownikaAfterEdit(RowDelegate<PracExtRow> value)
            {
                GradePracownikaAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(GradePracownikaAfterEdit, value);
            }
            internal static RowDelegate<PracExtRow, ServiceSupportFlag> ServiceSupportBeforeEdit;
            public static void AddServiceSupportBeforeEdit(RowDelegate<PracExtRow, ServiceSupportFlag> value)
            {
                ServiceSupportBeforeEdit = (RowDelegate<PracExtRow, ServiceSupportFlag>)Delegate.Combine(ServiceSupportBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> ServiceSupportAfterEdit;
            public static void AddServiceSupportAfterEdit(RowDelegate<PracExtRow> value)
            {
                ServiceSupportAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(ServiceSupportAfterEdit, value);
            }
            internal static RowDelegate<PracExtRow, StatusPracownika> StatusPracownikaBeforeEdit;
            public static void AddStatusPracownikaBeforeEdit(RowDelegate<PracExtRow, StatusPracownika> value)
            {
                StatusPracownikaBeforeEdit = (RowDelegate<PracExtRow, StatusPracownika>)Delegate.Combine(StatusPracownikaBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> StatusPracownikaAfterEdit;
            public static void AddStatusPracownikaAfterEdit(RowDelegate<PracExtRow> value)
            {
                StatusPracownikaAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(StatusPracownikaAfterEdit, value);
            }
            internal static RowDelegate<PracExtRow, string> DescriptionBeforeEdit;
            public static void AddDescriptionBeforeEdit(RowDelegate<PracExtRow, string> value)
            {
                DescriptionBeforeEdit = (RowDelegate<PracExtRow, string>)Delegate.Combine(DescriptionBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> DescriptionAfterEdit;
            public static void AddDescriptionAfterEdit(RowDelegate<PracExtRow> value)
            {
                DescriptionAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(DescriptionAfterEdit, value);
            }
            internal static RowDelegate<PracExtRow, string> AccountCodeFlotaBeforeEdit;
            public static void AddAccountCodeFlotaBeforeEdit(RowDelegate<PracExtRow, string> value)
            {
                AccountCodeFlotaBeforeEdit = (RowDelegate<PracExtRow, string>)Delegate.Combine(AccountCodeFlotaBeforeEdit, value);
            }
            internal static RowDelegate<PracExtRow> AccountCodeFlotaAfterEdit;
            public static void AddAccountCodeFlotaAfterEdit(RowDelegate<PracExtRow> value)
            {
                AccountCodeFlotaAfterEdit = (RowDelegate<PracExtRow>)Delegate.Combine(AccountCodeFlotaAfterEdit, value);
            }
            /// <summary>
            /// Lifecycle hooks take only the row. PracExtRow invokes each one after the matching
            /// base implementation has returned.
            /// </summary>
            internal static RowDelegate<PracExtRow> OnLoaded;
            public static void AddOnLoaded(RowDelegate<PracExtRow> value)
            {
                OnLoaded = (RowDelegate<PracExtRow>)Delegate.Combine(OnLoaded, value);
            }    
            internal static RowDelegate<PracExtRow> OnAdded;
            public static void AddOnAdded(RowDelegate<PracExtRow> value)
            {
                OnAdded = (RowDelegate<PracExtRow>)Delegate.Combine(OnAdded, value);
            }
            internal static RowDelegate<PracExtRow> OnEditing;
            public static void AddOnEditing(RowDelegate<PracExtRow> value)
            {
                OnEditing = (RowDelegate<PracExtRow>)Delegate.Combine(OnEditing, value);
            }   
            internal static RowDelegate<PracExtRow> OnDeleting;
            public static void AddOnDeleting(RowDelegate<PracExtRow> value)
            {
                OnDeleting = (RowDelegate<PracExtRow>)Delegate.Combine(OnDeleting, value);
            }   
            internal static RowDelegate<PracExtRow> OnDeleted;
            public static void AddOnDeleted(RowDelegate<PracExtRow> value)
            {
                OnDeleted = (RowDelegate<PracExtRow>)Delegate.Combine(OnDeleted, value);
            }
            internal static RowDelegate<PracExtRow> OnRepacked;
            public static void AddOnRepacked(RowDelegate<PracExtRow> value)
            {
                OnRepacked = (RowDelegate<PracExtRow>)Delegate.Combine(OnRepacked, value);
            }           
            /// <summary>
            /// Rights handlers receive the right computed by the base Calc method by ref and may
            /// raise or lower it. The value left by the last handler is the one returned.
            /// </summary>
            internal static RowAccessRightsDelegate<PracExtRow> OnCalcObjectRight;
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PracExtRow> value)
            {
                OnCalcObjectRight = (RowAccessRightsDelegate<PracExtRow>)Delegate.Combine(OnCalcObjectRight, value);
            }
            internal static RowAccessRightsDelegate<PracExtRow> OnCalcParentsObjectRight;
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PracExtRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<PracExtRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            /// <summary>
            /// Read-only handlers start from false, so CalcReadOnly returns false when none are
            /// registered.
            /// </summary>
            internal static RowReadOnlyDelegate<PracExtRow> OnCalcReadOnly;
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PracExtRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<PracExtRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }
        #endregion PracExtSchema
        #region PracExtRow
        /// <summary>
        /// Row of extra employee fields, identified by Pracownik and Period. Neither property has a
        /// setter, so both come only from the creating constructor or from PracExtRecord.Load.
        /// </summary>
        [Caption("Dodatkowe pola pracownika")]
        public abstract class PracExtRow : GuidedRow
        {
            /// <summary>
            /// Length limits that PracExtRecord's MaxLength attributes reuse. The setters compare
            /// against literal numbers equal to these, so a new limit has to be written in both
            /// places.
            /// </summary>
            public const int SupplierCodeLength = 10;
            /*<summary>
            Constant for the maximum length of Spolka, which has <see cref="MaxLengthAttribute"/> set.
            </summary>*/
            public const int SpolkaLength = 10;
            /*<summary>
            Constant for the maximum length of OperatingUnit, which has <see cref="MaxLengthAttribute"/> set.
            </summary>*/
            public const int OperatingUnitLength = 10;
            /*<summary>
            Constant for the maximum length of Description, which has <see cref="MaxLengthAttribute"/> set.
            </summary>*/
            public const int DescriptionLength = 255;
            /*<summary>
            Constant for the maximum length of AccountCodeFlota, which has <see cref="MaxLengthAttribute"/> set.
            </summary>*/
            public const int AccountCodeFlotaLength = 255;

            /// <summary>
            /// Backing record, null until AssignRecord runs. Every getter calls GetRecord first
            /// while it is still null.
            /// </summary>
            PracExtRecord record;
            /// <summary>
            /// The cast throws InvalidCastException for any record that is not a PracExtRecord.
            /// </summary>
            protected override void AssignRecord(Record rec) { record = (PracExtRecord)rec; }
            /// <summary>
            /// Used for rows built from a RowCreator. It passes false to the base and sets no
            /// fields, so the data comes from the record assigned later.
            /// </summary>
            protected PracExtRow(RowCreator creator) : base(false) { }
            /// <summary>
            /// Creates a new row. It passes true to the base, and both arguments are checked at run
            /// time as well as marked Required.
            /// </summary>
            protected PracExtRow([Required] Pracownik pracownik, [Required] YearMonth period) : base(true) 
            { 
	            if (pracownik == null) throw new RequiredException(this,"Pracownik") ;
	            // YearMonth.Empty counts as missing, so a default period is rejected with
	            // RequiredException, the same way as a null employee.
	            if (period == YearMonth.Empty) throw new RequiredException(this,"Period") ;
	            // To force construction of the record object by Record associated with the row   
                GetRecord();    
                // These writes go straight to the record fields, so no setter hooks fire here;
                // Pracownik and Period have no setters that could be used.
                record.Pracownik = pracownik;
                record.Period = period;
            }
            protected override Row PrimaryRow { get { return null; } }
            #region Pracownik
            /// <summary>
            /// GetRowReference receives the record field by ref, so the call can replace the stored
            /// reference. Its result is cast to Pracownik.
            /// </summary>
            [Description("Pracownik"), Category("Ogólne"), Caption("Pracownik"), Required]
            public Pracownik Pracownik { get { if (record == null) GetRecord(); return (Pracownik)GetRowReference(ref record.Pracownik); } }
            #endregion Pracownik
            #region Period
            [Description("Period"), Category("Ogólne"), Caption("Period"), Required]
            public Soneta.Types.YearMonth Period { get { if (record == null) GetRecord(); return record.Period; } }
            #endregion Period
            #region Stawka
            /// <summary>
            /// Setter order: before-edit handlers may rewrite value, GetEdit is called with whether
            /// the record is still unloaded, the value is stored, then after-edit handlers run. If
            /// a before handler throws, the record is left unchanged.
            /// </summary>
            [Description("Stawka"), Category("Ogólne"), Caption("Stawka")]
            public Soneta.Types.Currency Stawka { get { if (record == null) GetRecord(); return record.Stawka; } set { PracExtSchema.StawkaBeforeEdit?.Invoke(this, ref value); GetEdit(record == null, false); record.Stawka = value; PracExtSchema.StawkaAfterEdit?.Invoke(this); } }
            #endregion Stawka
            #region SupplierCode
            /// <summary>
            /// Only trailing whitespace is trimmed before the check; leading spaces stay and count
            /// toward the length. So "AB12      " is stored as "AB12", while 11 characters left
            /// after trimming raise ValueToLongException with limit 10.
            /// </summary>
            [Description("Supplier code"), Category("Ogólne"), Caption("Supplier code"), MaxLength(SupplierCodeLength)]
            public string SupplierCode { get { if (record == null) GetRecord(); return record.SupplierCode; } set { PracExtSchema.SupplierCodeBeforeEdit?.Invoke(this, ref value); if (value != null) value = value.TrimEnd(); if (value.Length > 10) throw new ValueToLongException(this,"SupplierCode",10); GetEdit(record == null, false); record.SupplierCode = value; PracExtSchema.SupplierCodeAfterEdit?.Invoke(this); } }
            #endregion SupplierCode
            #region Spolka
            /// <summary>
            /// Same flow as SupplierCode: the value is trimmed, then checked against 10.
            /// </summary>
            [Description("Spółka"), Category("Ogólne"), Caption("Spółka"), MaxLength(SpolkaLength)]
            public string Spolka { get { if (record == null) GetRecord(); return record.Spolka; } set { PracExtSchema.SpolkaBeforeEdit?.Invoke(this, ref value); if (value != null) value = value.TrimEnd(); if (value.Length > 10) throw new ValueToLongException(this,"Spolka",10); GetEdit(record == null, false); record.Spolka = value; PracExtSchema.SpolkaAfterEdit?.Invoke(this); } }
            #endregion Spolka
            #region OperatingUnit
            /// <summary>
            /// Same trim-then-check flow with a limit of 10, equal to OperatingUnitLength.
            /// </summary>
            [Description("Operating Unit"), Category("Ogólne"), Caption("Operating Unit"), MaxLength(OperatingUnitLength)]
            public string OperatingUnit { get { if (record == null) GetRecord(); return record.OperatingUnit; } set { PracExtSchema.OperatingUnitBeforeEdit?.Invoke(this, ref value); if (value != null) value = value.TrimEnd(); if (value.Length > 10) throw new ValueToLongException(this,"OperatingUnit",10); GetEdit(record == null, false); record.OperatingUnit = value; PracExtSchema.OperatingUnitAfterEdit?.Invoke(this); } }
            #endregion OperatingUnit
            #region GradePracownika
            /// <summary>
            /// This enum setter has no trimming or range step; only the hooks stand between the
            /// caller and the record.
            /// </summary>
            [Description("Grade"), Category("Ogólne"), Caption("Grade")]
            public dorbenor.quariza.Enums.Grade GradePracownika { get { if (record == null) GetRecord(); return record.GradePracownika; } set { PracExtSchema.GradePracownikaBeforeEdit?.Invoke(this, ref value); GetEdit(record == null, false); record.GradePracownika = value; PracExtSchema.GradePracownikaAfterEdit?.Invoke(this); } }
            #endregion GradePracownika
            #region ServiceSupport
            [Description("Service Support Flag"), Category("Ogólne"), Caption("Service Support Flag")]
            public dorbenor.quariza.Enums.ServiceSupportFlag ServiceSupport { get { if (record == null) GetRecord(); return record.ServiceSupport; } set { PracExtSchema.ServiceSupportBeforeEdit?.Invoke(this, ref value); GetEdit(record == null, false); record.ServiceSupport = value; PracExtSchema.ServiceSupportAfterEdit?.Invoke(this); } }
            #endregion ServiceSupport
            #region StatusPracownika
            [Description("Status pracownika"), Category("Ogólne"), Caption("Status pracownika")]
            public dorbenor.quariza.Enums.StatusPracownika StatusPracownika { get { if (record == null) GetRecord(); return record.StatusPracownika; } set { PracExtSchema.StatusPracownikaBeforeEdit?.Invoke(this, ref value); GetEdit(record == null, false); record.StatusPracownika = value; PracExtSchema.StatusPracownikaAfterEdit?.Invoke(this); } }
            #endregion StatusPracownika
            #region Description
            /// <summary>
            /// Limit is 255, equal to DescriptionLength. A 256-character value after trimming is
            /// rejected before GetEdit is called, so the row is not put into edit.
            /// </summary>
            [Description("Description"), Category("Ogólne"), Caption("Description"), MaxLength(DescriptionLength)]
            public string Description { get { if (record == null) GetRecord(); return record.Description; } set { PracExtSchema.DescriptionBeforeEdit?.Invoke(this, ref value); if (value != null) value = value.TrimEnd(); if (value.Length > 255) throw new ValueToLongException(this,"Description",255); GetEdit(record == null, false); record.Description = value; PracExtSchema.DescriptionAfterEdit?.Invoke(this); } }
            #endregion Description
            #region AccountCodeFlota
            /// <summary>
            /// Same trim-then-check flow as Description, with a limit of 255 equal to
            /// AccountCodeFlotaLength.
            /// </summary>
            [Description("Account code flota samochodowa"), Category("Ogólne"), Caption("Account code flota samochodowa"), MaxLength(AccountCodeFlotaLength)]
            public string AccountCodeFlota { get { if (record == null) GetRecord(); return record.AccountCodeFlota; } set { PracExtSchema.AccountCodeFlotaBeforeEdit?.Invoke(this, ref value); if (value != null) value = value.TrimEnd(); if (value.Length > 255) throw new ValueToLongException(this,"AccountCodeFlota",255); GetEdit(record == null, false); record.AccountCodeFlota = value; PracExtSchema.AccountCodeFlotaAfterEdit?.Invoke(this); } }
            #endregion AccountCodeFlota
            /// <summary>
            /// Hides the base Table with a typed view. The cast throws if the table is not a
            /// PracExts.
            /// </summary>
            [Browsable(false)]
            public new PracExts Table { get { return (PracExts)base.Table;} }
            [Browsable(false)]
            public QuarizaModule Module { get { return this.Table.Module; } }
            /// <summary>
            /// Returns the module-level PracExtsTableInfo, so every PracExt row uses the same
            /// TableInfo.
            /// </summary>
            protected override global::Soneta.Business.App.TableInfo TableInfo { get { return PracExtsTableInfo; } }
            /// <summary>
            /// Sealed, so derived rows cannot skip the hook. The CalcObjectRight result is passed
            /// by ref through the registered handlers, and the value they leave is returned.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights objectRight = this.CalcObjectRight();
                PracExtSchema.OnCalcObjectRight?.Invoke(this, ref objectRight);
                return objectRight;
            }
            /// <summary>
            /// Same pattern for the parents' right: CalcParentsObjectRight gives the starting value
            /// and the handlers may change it before it is returned.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights parentsObjectRight = this.CalcParentsObjectRight();
                PracExtSchema.OnCalcParentsObjectRight?.Invoke(this, ref parentsObjectRight);
                return parentsObjectRight;
            }
            /// <summary>
            /// Does not call the base; the result comes only from the handlers. For example, one
            /// handler setting flag to true makes the row read-only, unless a later handler sets it
            /// back to false.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool flag = false;
                PracExtSchema.OnCalcReadOnly?.Invoke(this, ref flag);
                return flag;
            }
            /// <summary>
            /// Each lifecycle override calls the base first, so the framework's own step is done
            /// before any handler sees the row.
            /// </summary>
            protected override void OnAdded()
            {
            	base.OnAdded();
            	PracExtSchema.OnAdded?.Invoke(this);
            }    
            protected override void OnLoaded()
            {
            	base.OnLoaded();
            	PracExtSchema.OnLoaded?.Invoke(this);
            }
            protected override void OnEditing()
            {
            	base.OnEditing();
            	PracExtSchema.OnEditing?.Invoke(this);
            }   
            protected override void OnDeleting()
            {
            	base.OnDeleting();
            	PracExtSchema.OnDeleting?.Invoke(this);
            }   
            protected override void OnDeleted()
            {
            	base.OnDeleted();
            	PracExtSchema.OnDeleted?.Invoke(this);
            }
            protected override void OnRepacked()
            {
            	base.OnRepacked();
            	PracExtSchema.OnRepacked?.Invoke(this);
            }
        }
        #endregion PracExtRow
        #region PracExtRecord
        /// <summary>
        /// Field container for one PracExt row. PracExtRow reads and writes these public fields
        /// directly, and the MaxLength attributes reuse PracExtRow's constants.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public sealed class PracExtRecord : GuidedRecord
        {
            /// <summary>
            /// Stored as an IRow; PracExtRow turns it into a Pracownik through GetRowReference.
            /// </summary>
            [Required, ParentTable("Pracownik")]
            public IRow Pracownik;
            [Required]
            public Soneta.Types.YearMonth Period;
            public Soneta.Types.Currency Stawka;
            /// <summary>
            /// Strings start as "" rather than null, so a new row's getters return "" until a value
            /// is set.
            /// </summary>
            [MaxLength(PracExtRow.SupplierCodeLength)]
            public string SupplierCode = "";
            [MaxLength(PracExtRow.SpolkaLength)]
            public string Spolka = "";
            [MaxLength(PracExtRow.OperatingUnitLength)]
            public string OperatingUnit = "";
            public dorbenor.quariza.Enums.Grade GradePracownika;
            public dorbenor.quariza.Enums.ServiceSupportFlag ServiceSupport;
            public dorbenor.quariza.Enums.StatusPracownika StatusPracownika;
            [MaxLength(PracExtRow.DescriptionLength)]
            public string Description = "";
            [MaxLength(PracExtRow.AccountCodeFlotaLength)]
            public string AccountCodeFlota = "";

            public PracExtRecord()
            {
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy: value fields and string references are copied,
            /// but the clone shares the same Pracownik IRow object.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                return (PracExtRecord)MemberwiseClone(); 
            }

            /// <summary>
            /// Reads columns by position with no names, so the order of these calls must match the
            /// order in which the reader supplies them. A new field needs its read inserted at the
            /// matching place.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                Guid = creator.Read_guid();
                Pracownik = creator.Read_Row("Pracownicy");
                Period = creator.Read_YearMonth();
                Stawka = creator.Read_currency();
                SupplierCode = creator.Read_string();
                Spolka = creator.Read_string();
                OperatingUnit = creator.Read_string();
                // Enums come in as ints and are cast back. The cast accepts any int, even one that
                // matches no defined member.
                GradePracownika = ((dorbenor.quariza.Enums.Grade)creator.Read_int());
                ServiceSupport = ((dorbenor.quariza.Enums.ServiceSupportFlag)creator.Read_int());
                StatusPracownika = ((dorbenor.quariza.Enums.StatusPracownika)creator.Read_int());
                Description = creator.Read_string();
                AccountCodeFlota = creator.Read_string();
            }

        }
        #endregion PracExtRecord
        #endregion PracExt
        #region ExtraPayTable
        #region ExtraPayTable
        /// <summary>
        /// Typed base table for ExtraPay rows. The indexers cast the base table's results to
        /// ExtraPay, and CreateRow makes an ExtraPay from a RowCreator.
        /// </summary>
        public abstract class ExtraPayTable : GuidedTable {
            
            protected ExtraPayTable() : base() { }
            #region Key
    
            #region PracownikRelation
            /// <summary>
            /// Key over ExtraPay rows whose entries are the pair of Pracownik and row ID.
            /// </summary>
            public class PracownikRelation : Key<ExtraPay> {
                internal PracownikRelation(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec) { 
                    // Adding row.ID after the Pracownik keeps entries distinct when several
                    // ExtraPay rows share one employee.
                    return new object[] {((ExtraPayRecord)rec).Pracownik, row.ID}; 
                }
                /// <summary>
                /// Builds a new SubTable on each access, limited through this key to the given
                /// pracownik.
                /// </summary>
                public SubTable<ExtraPay> this[Soneta.Kadry.Pracownik pracownik] {
                    get { return new SubTable<ExtraPay>(this, pracownik); }
                }
            }
            /// <summary>
            /// Taken from the session's key collection, so the instance belongs to the current
            /// Session. The cast needs the entry for keyInfoExtraPayPracownik to be a
            /// PracownikRelation.
            /// </summary>
            public PracownikRelation WgPracownik { get { return (PracownikRelation)base.Session.Keys[QuarizaModule.keyInfoExtraPayPracownik]; }}
            #endregion PracownikRelation

            #endregion
    
            public QuarizaModule Module { get { return (QuarizaModule)base.Module; }}
            public IQueryable<ExtraPay> AsQuery() { return base.AsQuery<ExtraPay>(); }
            public ExtraPay this[int id] { get { return (ExtraPay)base[id]; } }
            /// <summary>
            /// The array form casts the whole base result to ExtraPay[], so it relies on the base
            /// returning an array of that type.
            /// </summary>
            public ExtraPay[] this[int[] ids] { get { return (ExtraPay[])base[ids]; } }
            public ExtraPay this[Guid guid] { get { return (ExtraPay)base[guid]; } }

            /// <summary>
            /// Every row this table creates from a RowCreator is an ExtraPay.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(RowCreator creator) { return new ExtraPay(creator); }
            
            /// <summary>
            /// Sealed, so derived tables cannot change the seven column names listed here.
            /// </summary>
            [TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider) {
                // Each name is preceded by the divider, so with "," the output is
                // ",Guid,Pracownik,OkresFrom,OkresTo,TypExtraPay,KwotaValue,KwotaSymbol", starting
                // with the divider. The amount takes two names, one for value and one for symbol.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("OkresFrom");
                names.Append(divider);
                names.Append("OkresTo");
                names.Append(divider);
                names.Append("TypExtraPay");
                names.Append(divider);
                names.Append("KwotaValue");
                names.Append(divider);
                names.Append("KwotaSymbol");
            }
        }
        #endregion
        #endregion ExtraPayTable
        #region ExtraPayRow

        [Caption("Dodatki do płatności")]
        public abstract partial class ExtraPayRow : GuidedRow
        {
            /// <summary>
            /// Filled by AssignRecord, or by the GetRecord call in the constructor for a new row.
            /// </summary>
            ExtraPayRecord record;
            protected override void AssignRecord(Record rec) { record = (ExtraPayRecord)rec; }
            /// <summary>
            /// Used for rows built from a RowCreator. It passes false to the base and sets no
            /// fields.
            /// </summary>
            protected ExtraPayRow(RowCreator creator) : base(false) { }
            /// <summary>
            /// Only the employee is required for a new ExtraPay row; the constructor sets no other
            /// field.
            /// </summary>
            protected ExtraPayRow([Required]Soneta.Kadry.Pracownik pracownik) : base(true) 
            { 
                if (pracownik == null) throw new RequiredException(this,"Pracownik") ;
                // To force construction of the record object by Record associated with the row   
                GetRecord();
                // Written straight to the record field after GetRecord, so no edit hooks run.
                record.Pracownik = pracownik;
            }
            protected override Row PrimaryRow { get { return null; } }
        }
        #endregion ExtraPayRow
    }
}
