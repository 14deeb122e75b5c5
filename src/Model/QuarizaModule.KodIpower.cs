/*
 * Defines the storage layer for one table of the module on the Soneta.Business platform, plus a
 * set of static registration methods for handlers on another row type. The table class builds
 * rows, looks them up by ID, ID array or Guid, and exposes two keys that group rows by their
 * parent day record or by daily date. Each row keeps a cached record and exposes its columns as
 * properties. A setter first runs the schema's before-edit handlers, which may replace the value,
 * then trims and length-checks strings, then writes the record and finally runs the after-edit
 * handlers. The handler fields are static, so every row in the process shares them.
 */
namespace dorbenor.quariza.Model
{
    using System;
    using Soneta.Business;
    
    public partial class QuarizaModule : Module {
        
        public static partial class DzienIpowerExpSchema
        {
            /// <summary>
            /// Each Add method appends a handler to one static multicast field through
            /// Delegate.Combine. When the field is still null the result is the new handler itself.
            /// Adding the same handler twice stores it twice, so it then runs twice per event. The
            /// cast is needed because Combine returns a plain Delegate.
            /// </summary>
            public static void AddPracownikAfterEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                PracownikAfterEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(PracownikAfterEdit, value)));
            }
            
            /// <summary>
            /// Before-edit handlers take the row and the new value by reference, matching how the
            /// row setters invoke them, so a handler can replace the value before it is stored.
            /// </summary>
            public static void AddDailyDateBeforeEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, Soneta.Types.Date> value) {
                DailyDateBeforeEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, Soneta.Types.Date>)(System.Delegate.Combine(DailyDateBeforeEdit, value)));
            }
            
            public static void AddDailyDateAfterEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                DailyDateAfterEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(DailyDateAfterEdit, value)));
            }
            
            public static void AddStawkaBeforeEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, Soneta.Types.Currency> value) {
                StawkaBeforeEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, Soneta.Types.Currency>)(System.Delegate.Combine(StawkaBeforeEdit, value)));
            }
            
            public static void AddStawkaAfterEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                StawkaAfterEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(StawkaAfterEdit, value)));
            }
            
            public static void AddWspolcznikFvBeforeEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, int> value) {
                WspolcznikFvBeforeEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, int>)(System.Delegate.Combine(WspolcznikFvBeforeEdit, value)));
            }
            
            public static void AddWspolcznikFvAfterEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                WspolcznikFvAfterEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(WspolcznikFvAfterEdit, value)));
            }
            
            public static void AddDedykowanaAbsencjaPowyzej5DniBeforeEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, bool> value) {
                DedykowanaAbsencjaPowyzej5DniBeforeEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow, bool>)(System.Delegate.Combine(DedykowanaAbsencjaPowyzej5DniBeforeEdit, value)));
            }
            
            public static void AddDedykowanaAbsencjaPowyzej5DniAfterEdit(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                DedykowanaAbsencjaPowyzej5DniAfterEdit = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(DedykowanaAbsencjaPowyzej5DniAfterEdit, value)));
            }
            
            /// <summary>
            /// The OnLoaded through OnRepacked handlers take only the row, not a value. They follow
            /// the same combine pattern as the column handlers above.
            /// </summary>
            public static void AddOnLoaded(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnLoaded = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnLoaded, value)));
            }
            
            public static void AddOnAdded(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnAdded = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnAdded, value)));
            }
            
            public static void AddOnEditing(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnEditing = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnEditing, value)));
            }
            
            public static void AddOnDeleting(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnDeleting = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnDeleting, value)));
            }
            
            public static void AddOnDeleted(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnDeleted = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnDeleted, value)));
            }
            
            public static void AddOnRepacked(
                        Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnRepacked = ((Soneta.Business.RowDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnRepacked, value)));
            }
            
            /// <summary>
            /// Access-rights handlers use RowAccessRightsDelegate rather than RowDelegate, so only
            /// methods with that signature can be registered here.
            /// </summary>
            public static void AddOnCalcObjectRight(
                        Soneta.Business.RowAccessRightsDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }
            
            public static void AddOnCalcParentsObjectRight(
                        Soneta.Business.RowAccessRightsDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
            
            /// <summary>
            /// The read-only handlers use their own delegate type, RowReadOnlyDelegate, and are
            /// combined the same way as the others.
            /// </summary>
            public static void AddOnCalcReadOnly(
                        Soneta.Business.RowReadOnlyDelegate<QuarizaModule.DzienIpowerExpRow> value) {
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<QuarizaModule.DzienIpowerExpRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
        
        /// <summary>
        /// An abstract table of KodIpower rows. Its typed accessors cast the results of the untyped
        /// GuidedTable members, and CreateRow decides the concrete row type that the base table
        /// builds.
        /// </summary>
        public abstract class KodIpowerTable : Soneta.Business.GuidedTable {
            
            protected KodIpowerTable() {
            }
            
            /// <summary>
            /// Key objects are not created per call. The session holds them, indexed by static
            /// key-info values, so repeated reads return whatever instance Session.Keys keeps for
            /// that key info.
            /// </summary>
            public DzienIpowerRelation WgDzienIpower {
                get {
                    return ((DzienIpowerRelation)(base.Session.Keys[keyInfoKodIpowerDzienIpower]));
                }
            }
            
            /// <summary>
            /// This key orders and groups rows by DailyDate. Its entries are refreshed by the
            /// DailyDate setter through ResyncSet, so the key stays in step with later edits to the
            /// date.
            /// </summary>
            public WgDailyDateKey WgDailyDate {
                get {
                    return ((WgDailyDateKey)(base.Session.Keys[keyInfoKodIpowerWgDailyDate]));
                }
            }

            public QuarizaModule Module {
                get {
                    return ((QuarizaModule)(base.Module));
                }
            }
            
            /// <summary>
            /// Returns a LINQ queryable over this table's rows, typed as KodIpower through the
            /// generic base call.
            /// </summary>
            public System.Linq.IQueryable<KodIpower> AsQuery() {
                return base.AsQuery<KodIpower>();
            }

            /// <summary>
            /// Lookup by row ID. The base indexer's result is cast to KodIpower.
            /// </summary>
            public KodIpower this[int id] {
                get {
                    return ((KodIpower)(base[id]));
                }
            }

            /// <summary>
            /// Lookup of many IDs at once. The array returned by the base indexer is cast as a
            /// whole to KodIpower[].
            /// </summary>
            public KodIpower[] this[int[] ids] {
                get {
                    return ((KodIpower[])(base[ids]));
                }
            }
            
            /// <summary>
            /// Lookup by the row's Guid, which is available because the table derives from
            /// GuidedTable.
            /// </summary>
            public KodIpower this[System.Guid guid] {
                get {
                    return ((KodIpower)(base[guid]));
                }
            }

            /// <summary>
            /// The base table calls this whenever it needs a row object, so every row this table
            /// yields is a KodIpower built from the given creator. That path uses the row
            /// constructor that takes a RowCreator.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) {
                return new KodIpower(creator);
            }

            [Soneta.Langs.TranslateIgnoreAttribute()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Rozliczone");
                names.Append(divider);
                names.Append("DzienIpower");
                names.Append(divider);
                names.Append("AssgTimeDtlID");
                names.Append(divider);
                names.Append("TimeSheetHoursID");
                names.Append(divider);
                names.Append("DailyDate");
                names.Append(divider);
                names.Append("JobCode");
                names.Append(divider);
                names.Append("JobCodeDesc");
                names.Append(divider);
                names.Append("ClientName");
                names.Append(divider);
                names.Append("ChargeCode");
                names.Append(divider);
                names.Append("PerEndDate");
                names.Append(divider);
                names.Append("PerEntryDate");
                names.Append(divider);
                names.Append("ProcessDate");
                names.Append(divider);
                names.Append("TimeJnlType");
                names.Append(divider);
                names.Append("Hours");
                names.Append(divider);
                names.Append("StaffEntityCode");
                names.Append(divider);
                names.Append("StaffCode");
                names.Append(divider);
                names.Append("StaffName");
                names.Append(divider);
                names.Append("StaffGradeCode");
                names.Append(divider);
                names.Append("ClientCode");
                names.Append(divider);
                names.Append("DayType");
            }

            /// <summary>
            /// Key over the parent day record. Indexing it with a DzienIpower gives a SubTable
            /// holding that parent's code rows.
            /// </summary>
            public class DzienIpowerRelation : Key<KodIpower> {
                
                internal DzienIpowerRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Key data is the tuple (DzienIpower, row ID). The ID makes each tuple distinct,
                /// and rows under one parent sort by ID. For example, rows 7 and 12 under the same
                /// day record yield (day, 7) and (day, 12).
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((KodIpowerRecord)(rec)).DzienIpower,
                            row.ID};
                }
                
                /// <summary>
                /// A new SubTable is built on each access, with the given parent as the leading key
                /// value.
                /// </summary>
                public Soneta.Business.SubTable<KodIpower> this[DzienIpower dzienipower] {
                    get {
                        return new Soneta.Business.SubTable<KodIpower>(this, dzienipower);
                    }
                }
            }
            
            /// <summary>
            /// Key over DailyDate. It is built the same way as the parent key, but its value comes
            /// from the record's DailyDate field.
            /// </summary>
            public class WgDailyDateKey : Key<KodIpower> {
                
                internal WgDailyDateKey(Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Key data is (DailyDate, row ID). Two codes on the same date are therefore still
                /// separate key entries, ordered by ID.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {
                            ((KodIpowerRecord)(rec)).DailyDate,
                            row.ID};
                }
                
                /// <summary>
                /// Returns the subset of rows whose DailyDate equals the given date. As above, a
                /// new SubTable is built per call.
                /// </summary>
                public SubTable<KodIpower> this[Soneta.Types.Date dailydate] {
                    get {
                        return new SubTable<KodIpower>(this, dailydate);
                    }
                }
            }
        }
        
        [Soneta.Types.CaptionAttribute("Kody ipower")]
        public abstract partial class KodIpowerRow : Soneta.Business.GuidedRow {
            
            /// <summary>
            /// The cached storage record behind the properties. AssignRecord sets it, and each
            /// getter or setter fills it through GetRecord or GetEdit when it is still null.
            /// </summary>
            private KodIpowerRecord @record;
            
            /// <summary>
            /// Each length constant below is used twice: in the property's MaxLength attribute and
            /// in its setter check. Changing a constant changes both the declared limit and the
            /// enforced limit.
            /// </summary>
            public const int JobCodeLength = 15;
            
            public const int JobCodeDescLength = 255;
            
            public const int ClientNameLength = 255;
            
            public const int ChargeCodeLength = 10;
            
            public const int TimeJnlTypeLength = 2;
            
            public const int StaffEntityCodeLength = 10;
            
            public const int StaffCodeLength = 100;
            
            public const int StaffNameLength = 100;
            
            public const int StaffGradeCodeLength = 100;
            
            public const int ClientCodeLength = 100;
            
            /// <summary>
            /// The base row calls this to hand over its record. The cast fixes the record type to
            /// KodIpowerRecord, so a record of another type fails here with an invalid cast.
            /// </summary>
            protected override void AssignRecord(Soneta.Business.Record rec) {
                @record = ((KodIpowerRecord)(rec));
            }
            
            /// <summary>
            /// Constructor used by CreateRow for rows the table builds. It passes false to the base
            /// and does not touch the record, unlike the constructor below, which passes true.
            /// </summary>
            protected KodIpowerRow(Soneta.Business.RowCreator creator) : 
                    base(false) {
            }
            
            /// <summary>
            /// Constructor for a new row under a given parent. The parent is required: a null
            /// parent throws RequiredException before any record is fetched. Otherwise the parent
            /// is written straight into the record.
            /// </summary>
            protected KodIpowerRow([Soneta.Business.RequiredAttribute()] DzienIpower dzienipower) : 
                    base(true) {
                if ((dzienipower == null)) {
                    throw new RequiredException(this, "DzienIpower");
                }
                // GetRecord must run first so that @record is not null when the parent reference
                // is assigned on the next line.
                GetRecord();
                @record.DzienIpower = dzienipower;
            }

            /// <summary>
            /// Reports no primary row for this row type.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow {
                get {
                    return null;
                }
            }

            [System.ComponentModel.DescriptionAttribute("Czy kod został rozliczony")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Rozliczone")]
            public bool Rozliczone {
                // Getters fetch the record lazily only when the cache is empty, then read the
                // field directly. Every getter in this class follows this same shape.
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.Rozliczone;
                }
                set {
                    // Setter order matters. The before-edit handlers run first and may change the
                    // value, then GetEdit, then the write, then the after-edit handlers. If a
                    // before-edit handler throws, nothing is written and the after-edit handlers
                    // do not run.
                    QuarizaModule.KodIpowerSchema.RozliczoneBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    // The first argument tells GetEdit whether the record still has to be fetched,
                    // which is the case when the cache is empty.
                    GetEdit((@record == null), false);
                    @record.Rozliczone = value;
                    QuarizaModule.KodIpowerSchema.RozliczoneAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Dzien ipower")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzien ipower")]
            [Soneta.Business.RequiredAttribute()]
            public DzienIpower DzienIpower {
                // The parent reference has no setter. It is only set in the constructor, so a row
                // cannot be moved to another parent through this property.
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    // The stored reference is passed by ref to GetRowReference, and the result is
                    // cast to DzienIpower.
                    return ((DzienIpower)(GetRowReference(ref @record.DzienIpower)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Unikalny i jednoznaczny numer po którym można zidentyfikować zapis jaki " +
                "przyjdzie z timesheet")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("ID kodu ipower")]
            public int AssgTimeDtlID {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.AssgTimeDtlID;
                }
                // Integer columns such as this one skip trimming and length checks. They only pass
                // through the handler, GetEdit, write and handler steps.
                set {
                    QuarizaModule.KodIpowerSchema.AssgTimeDtlIDBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.AssgTimeDtlID = value;
                    QuarizaModule.KodIpowerSchema.AssgTimeDtlIDAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("ID timesheet kodu ipower")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("ID timesheet kodu ipower")]
            public int TimeSheetHoursID {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.TimeSheetHoursID;
                }
                set {
                    QuarizaModule.KodIpowerSchema.TimeSheetHoursIDBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.TimeSheetHoursID = value;
                    QuarizaModule.KodIpowerSchema.TimeSheetHoursIDAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Dzien kodu")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzien kodu")]
            public Soneta.Types.Date DailyDate {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.DailyDate;
                }
                set {
                    // DailyDate is the only column in this class that feeds a key, so its setter
                    // has an extra step after the write.
                    QuarizaModule.KodIpowerSchema.DailyDateBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.DailyDate = value;
                    // A detached row is not yet in the table, so it has no key entry to update.
                    // The resync is skipped until the row is attached.
                    if ((State != Soneta.Business.RowState.Detached)) {
                        // Moves the row's entry in the WgDailyDate key to match the new date.
                        // Without this step, lookups by the old date would still return the row.
                        ResyncSet(QuarizaModule.keyInfoKodIpowerWgDailyDate);
                    }
                    QuarizaModule.KodIpowerSchema.DailyDateAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Job code")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Job code")]
            [Soneta.Types.MaxLengthAttribute(JobCodeLength)]
            public string JobCode {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.JobCode;
                }
                set {
                    // For string columns the handler sees the raw value. Trimming and the length
                    // check apply to whatever value the handler leaves behind.
                    QuarizaModule.KodIpowerSchema.JobCodeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        // Only trailing whitespace is removed. "AB12   " is stored as "AB12",
                        // while leading spaces stay and count toward the limit.
                        value = value.TrimEnd();
                    }
                    // The check runs after trimming. A 15-character code followed by 3 spaces
                    // passes, but 16 non-space characters throw ValueToLongException.
                    if ((value.Length > JobCodeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "JobCode", JobCodeLength);
                    }
                    // Validation runs before GetEdit. A value that is too long leaves the record
                    // unchanged and the after-edit handlers are not called.
                    GetEdit((@record == null), false);
                    @record.JobCode = value;
                    QuarizaModule.KodIpowerSchema.JobCodeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Job code description")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Job code description")]
            [Soneta.Types.MaxLengthAttribute(JobCodeDescLength)]
            public string JobCodeDesc {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.JobCodeDesc;
                }
                set {
                    QuarizaModule.KodIpowerSchema.JobCodeDescBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    // Same rule with a limit of 255. Trailing spaces beyond 255 are trimmed away
                    // before the comparison.
                    if ((value.Length > JobCodeDescLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "JobCodeDesc", JobCodeDescLength);
                    }
                    GetEdit((@record == null), false);
                    @record.JobCodeDesc = value;
                    QuarizaModule.KodIpowerSchema.JobCodeDescAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Nazwa klienta")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Nazwa klienta")]
            [Soneta.Types.MaxLengthAttribute(ClientNameLength)]
            public string ClientName {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.ClientName;
                }
                set {
                    QuarizaModule.KodIpowerSchema.ClientNameBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > ClientNameLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "ClientName", ClientNameLength);
                    }
                    GetEdit((@record == null), false);
                    @record.ClientName = value;
                    QuarizaModule.KodIpowerSchema.ClientNameAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Typ kodu")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Typ kodu")]
            [Soneta.Types.MaxLengthAttribute(ChargeCodeLength)]
            public string ChargeCode {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.ChargeCode;
                }
                set {
                    QuarizaModule.KodIpowerSchema.ChargeCodeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    // ChargeCode allows only 10 characters after trimming. An 11-character value
                    // is rejected before the record is touched.
                    if ((value.Length > ChargeCodeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "ChargeCode", ChargeCodeLength);
                    }
                    GetEdit((@record == null), false);
                    @record.ChargeCode = value;
                    QuarizaModule.KodIpowerSchema.ChargeCodeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Data konca okresu importu")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data konca okresu importu")]
            public Soneta.Types.Date PerEndDate {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.PerEndDate;
                }
                set {
                    QuarizaModule.KodIpowerSchema.PerEndDateBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.PerEndDate = value;
                    QuarizaModule.KodIpowerSchema.PerEndDateAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Data wejscia kodu do ipower")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data wejscia kodu do ipower")]
            public System.DateTime PerEntryDate {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.PerEntryDate;
                }
                set {
                    QuarizaModule.KodIpowerSchema.PerEntryDateBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.PerEntryDate = value;
                    QuarizaModule.KodIpowerSchema.PerEntryDateAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Data zaakceptowania timesheet")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data zaakceptowania timesheet")]
            public Soneta.Types.Date ProcessDate {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.ProcessDate;
                }
                set {
                    QuarizaModule.KodIpowerSchema.ProcessDateBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.ProcessDate = value;
                    QuarizaModule.KodIpowerSchema.ProcessDateAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Typ pojawienia sie kodu submit transfer")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Typ pojawienia sie kodu")]
            [Soneta.Types.MaxLengthAttribute(TimeJnlTypeLength)]
            public string TimeJnlType {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.TimeJnlType;
                }
                set {
                    QuarizaModule.KodIpowerSchema.TimeJnlTypeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    // TimeJnlType has the tightest limit, 2 characters after trimming. A value
                    // such as "ABC" throws, while "AB " is stored as "AB".
                    if ((value.Length > TimeJnlTypeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "TimeJnlType", TimeJnlTypeLength);
                    }
                    GetEdit((@record == null), false);
                    @record.TimeJnlType = value;
                    QuarizaModule.KodIpowerSchema.TimeJnlTypeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Hours")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Hours")]
            [System.ComponentModel.TypeConverterAttribute(typeof(Soneta.Business.Design.CurrencyConverter))]
            public decimal Hours {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.Hours;
                }
                set {
                    // Hours goes through the handler, edit, write and handler steps only. The
                    // setter applies no range or sign check.
                    QuarizaModule.KodIpowerSchema.HoursBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.Hours = value;
                    QuarizaModule.KodIpowerSchema.HoursAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("StaffEntityCode")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("StaffEntityCode")]
            [Soneta.Types.MaxLengthAttribute(StaffEntityCodeLength)]
            public string StaffEntityCode {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.StaffEntityCode;
                }
                set {
                    QuarizaModule.KodIpowerSchema.StaffEntityCodeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    // StaffEntityCode is limited to 10 characters. The staff and client code
                    // columns below allow 100.
                    if ((value.Length > StaffEntityCodeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "StaffEntityCode", StaffEntityCodeLength);
                    }
                    GetEdit((@record == null), false);
                    @record.StaffEntityCode = value;
                    QuarizaModule.KodIpowerSchema.StaffEntityCodeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Staff Code")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Staff Code")]
            [Soneta.Types.MaxLengthAttribute(StaffCodeLength)]
            public string StaffCode {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.StaffCode;
                }
                set {
                    QuarizaModule.KodIpowerSchema.StaffCodeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    // Same trim-then-check sequence with a limit of 100. The error carries the
                    // column name and the limit so it can be reported.
                    if ((value.Length > StaffCodeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "StaffCode", StaffCodeLength);
                    }
                    GetEdit((@record == null), false);
                    @record.StaffCode = value;
                    QuarizaModule.KodIpowerSchema.StaffCodeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Staff Name")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Staff Name")]
            [Soneta.Types.MaxLengthAttribute(StaffNameLength)]
            public string StaffName {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.StaffName;
                }
                set {
                    QuarizaModule.KodIpowerSchema.StaffNameBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > StaffNameLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "StaffName", StaffNameLength);
                    }
                    GetEdit((@record == null), false);
                    @record.StaffName = value;
                    QuarizaModule.KodIpowerSchema.StaffNameAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Staff Grade Code")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Staff Grade Code")]
            [Soneta.Types.MaxLengthAttribute(StaffGradeCodeLength)]
            public string StaffGradeCode {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.StaffGradeCode;
                }
                set {
                    QuarizaModule.KodIpowerSchema.StaffGradeCodeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > StaffGradeCodeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "StaffGradeCode", StaffGradeCodeLength);
                    }
                    GetEdit((@record == null), false);
                    @record.StaffGradeCode = value;
                    QuarizaModule.KodIpowerSchema.StaffGradeCodeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Client Code")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Client Code")]
            [Soneta.Types.MaxLengthAttribute(ClientCodeLength)]
            public string ClientCode {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.ClientCode;
                }
                set {
                    QuarizaModule.KodIpowerSchema.ClientCodeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    if ((value != null)) {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > ClientCodeLength)) {
                        throw new Soneta.Business.ValueToLongException(this, "ClientCode", ClientCodeLength);
                    }
                    GetEdit((@record == null), false);
                    @record.ClientCode = value;
                    QuarizaModule.KodIpowerSchema.ClientCodeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Typ dnia")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Typ Dnia")]
            public dorbenor.quariza.Enums.DayType DayType {
                get {
                    if ((@record == null)) {
                        GetRecord();
                    }
                    return @record.DayType;
                }
                set {
                    QuarizaModule.KodIpowerSchema.DayTypeBeforeEdit?.Invoke(((KodIpower)(this)), ref value);
                    GetEdit((@record == null), false);
                    @record.DayType = value;
                    QuarizaModule.KodIpowerSchema.DayTypeAfterEdit?.Invoke(((KodIpower)(this)));
                }
            }

            /// <summary>
            /// Browsable(false) hides this navigation property from property grids. The base table
            /// is cast to the concrete KodyIpower type.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public KodyIpower Table {
                get {
                    return ((KodyIpower)(base.Table));
                }
            }
            
            [System.ComponentModel.BrowsableAttribute(false)]
            public QuarizaModule Module {
                get {
                    return Table.Module;
                }
            }

            /// <summary>
            /// Returns the module's static table description for this table, the same object for
            /// every row.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo {
                get {
                    return dorbenor.quariza.Model.QuarizaModule.KodyIpowerTableInfo;
                }
            }
        }
    }
}
