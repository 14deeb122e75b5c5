/*
 * Defines the storage layer for an exported-day entity: a table class with five lookup keys, an
 * abstract row class with typed accessors, a flat record holding the stored fields, and static
 * hook holders for this entity and for the invoice-employee entity. A row loads its record lazily
 * on first access. Each setter runs the matching schema "before edit" hook, which may replace the
 * incoming value by ref, then enters edit mode, validates and stores the value. After that it
 * resyncs every key built from that field and runs the "after edit" hook. Lifecycle, access-right
 * and read-only calculations also route through the schema's static delegates, so handlers added
 * there change the behaviour of every row of the type.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.quariza.Model
{
    public partial class QuarizaModule : Soneta.Business.Module
    {
        /// <summary>
        /// Static hook registry for invoice-employee rows; each field has a before-edit delegate
        /// that receives the value by ref and an after-edit delegate, plus lifecycle and rights
        /// delegates, all shared process-wide.
        /// </summary>
        public static class FakturaPracSchema
        {
            /// <summary>
            /// A before-edit delegate takes the new value by ref, so with several handlers combined
            /// each one sees the value left by the one before it.
            /// </summary>
            internal static RowDelegate<FakturaPracRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<FakturaPracRow> PracownikAfterEdit;
            internal static RowDelegate<FakturaPracRow, YearMonth> OkresBeforeEdit;
            internal static RowDelegate<FakturaPracRow> OkresAfterEdit;
            internal static RowDelegate<FakturaPracRow, Currency> KwotaBeforeEdit;
            internal static RowDelegate<FakturaPracRow> KwotaAfterEdit;
            internal static RowDelegate<FakturaPracRow, MemoText> ZapisLogaBeforeEdit;
            internal static RowDelegate<FakturaPracRow> ZapisLogaAfterEdit;

            /// <summary>
            /// The Add methods append rather than replace, so handlers run in registration order;
            /// adding the same handler twice makes it run twice.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
            public static void AddPracownikBeforeEdit(RowDelegate<FakturaPracRow, Soneta.Kadry.Pracownik> value)
            {
                // Delegate.Combine with a null first argument returns the added handler itself, so
                // the first registration needs no special case, and adding null leaves the chain
                // unchanged.
                PracownikBeforeEdit = (RowDelegate<FakturaPracRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
            }

            public static void AddPracownikAfterEdit(RowDelegate<FakturaPracRow> value)
            {
                PracownikAfterEdit = (RowDelegate<FakturaPracRow>)Delegate.Combine(PracownikAfterEdit, value);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
            public static void AddOkresBeforeEdit(RowDelegate<FakturaPracRow, YearMonth> value)
            {
                OkresBeforeEdit = (RowDelegate<FakturaPracRow, YearMonth>)Delegate.Combine(OkresBeforeEdit, value);
            }

            public static void AddOkresAfterEdit(RowDelegate<FakturaPracRow> value)
            {
                OkresAfterEdit = (RowDelegate<FakturaPracRow>)Delegate.Combine(OkresAfterEdit, value);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
            public static void AddKwotaBeforeEdit(RowDelegate<FakturaPracRow, Currency> value)
            {
                KwotaBeforeEdit = (RowDelegate<FakturaPracRow, Currency>)Delegate.Combine(KwotaBeforeEdit, value);
            }

            public static void AddKwotaAfterEdit(RowDelegate<FakturaPracRow> value)
            {
                KwotaAfterEdit = (RowDelegate<FakturaPracRow>)Delegate.Combine(KwotaAfterEdit, value);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
            public static void AddZapisLogaBeforeEdit(RowDelegate<FakturaPracRow, MemoText> value)
            {
                ZapisLogaBeforeEdit = (RowDelegate<FakturaPracRow, MemoText>)Delegate.Combine(ZapisLogaBeforeEdit, value);
            }

            public static void AddZapisLogaAfterEdit(RowDelegate<FakturaPracRow> value)
            {
                ZapisLogaAfterEdit = (RowDelegate<FakturaPracRow>)Delegate.Combine(ZapisLogaAfterEdit, value);
            }

            /// <summary>
            /// Handlers registered here are run with the row after it has been loaded.
            /// </summary>
            internal static RowDelegate<FakturaPracRow> OnLoaded;

            public static void AddOnLoaded(RowDelegate<FakturaPracRow> value)
            {
                OnLoaded = (RowDelegate<FakturaPracRow>)Delegate.Combine(OnLoaded, value);
            }
            
            internal static RowDelegate<FakturaPracRow> OnAdded;

            public static void AddOnAdded(RowDelegate<FakturaPracRow> value)
            {
                OnAdded = (RowDelegate<FakturaPracRow>)Delegate.Combine(OnAdded, value);
            }
            
            internal static RowDelegate<FakturaPracRow> OnEditing;

            public static void AddOnEditing(RowDelegate<FakturaPracRow> value)
            {
                OnEditing = (RowDelegate<FakturaPracRow>)Delegate.Combine(OnEditing, value);
            }
            
            internal static RowDelegate<FakturaPracRow> OnDeleting;

            public static void AddOnDeleting(RowDelegate<FakturaPracRow> value)
            {
                OnDeleting = (RowDelegate<FakturaPracRow>)Delegate.Combine(OnDeleting, value);
            }
            
            internal static RowDelegate<FakturaPracRow> OnDeleted;

            public static void AddOnDeleted(RowDelegate<FakturaPracRow> value)
            {
                OnDeleted = (RowDelegate<FakturaPracRow>)Delegate.Combine(OnDeleted, value);
            }
            
            internal static RowDelegate<FakturaPracRow> OnRepacked;

            public static void AddOnRepacked(RowDelegate<FakturaPracRow> value)
            {
                OnRepacked = (RowDelegate<FakturaPracRow>)Delegate.Combine(OnRepacked, value);
            }

            /// <summary>
            /// Rights delegates take the computed AccessRights by ref, so a later handler can
            /// narrow or widen what an earlier one returned.
            /// </summary>
            internal static RowAccessRightsDelegate<FakturaPracRow> OnCalcObjectRight;

            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<FakturaPracRow> value)
            {
                OnCalcObjectRight = (RowAccessRightsDelegate<FakturaPracRow>)Delegate.Combine(OnCalcObjectRight, value);
            }

            internal static RowAccessRightsDelegate<FakturaPracRow> OnCalcParentsObjectRight;

            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<FakturaPracRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<FakturaPracRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }

            /// <summary>
            /// Read-only delegates get a bool by ref; a handler that sets it true makes the row
            /// read-only.
            /// </summary>
            internal static RowReadOnlyDelegate<FakturaPracRow> OnCalcReadOnly;

            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<FakturaPracRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<FakturaPracRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }

        /// <summary>
        /// Table of exported-day rows; its keys are fetched from the session by key-info fields of
        /// the module, so every access returns the session's single instance of that key.
        /// </summary>
        public abstract class DzienIpowerExpTable : Soneta.Business.GuidedTable
        {
            protected DzienIpowerExpTable()
            {
            }

            /// <summary>
            /// Groups rows by invoice-employee parent; index it with a parent row to get the
            /// sub-table of its child rows.
            /// </summary>
            public FakturaPracRelation WgFakturaPrac
            {
                get
                {
                    return (FakturaPracRelation)Session.Keys[QuarizaModule.keyInfoDzienIpowerExpFakturaPrac];
                }
            }

            public DzienIpowerRelation WgDzienIpower
            {
                get
                {
                    return (DzienIpowerRelation)Session.Keys[QuarizaModule.keyInfoDzienIpowerExpDzienIpower];
                }
            }

            public PracownikRelation WgPracownik
            {
                get
                {
                    return (PracownikRelation)Session.Keys[QuarizaModule.keyInfoDzienIpowerExpPracownik];
                }
            }

            /// <summary>
            /// Orders rows by DailyDate alone, for lookups across all employees.
            /// </summary>
            public WgDailyDateKey WgDailyDate
            {
                get
                {
                    return (WgDailyDateKey)Session.Keys[QuarizaModule.keyInfoDzienIpowerExpWgDailyDate];
                }
            }

            /// <summary>
            /// Composite key on employee then DailyDate; it can be queried by the employee alone or
            /// by both parts.
            /// </summary>
            public WgPracownikDailyDateKey WgPracownikDailyDate
            {
                get
                {
                    return (WgPracownikDailyDateKey)Session.Keys[QuarizaModule.keyInfoDzienIpowerExpWgPracownikDailyDate];
                }
            }

            public QuarizaModule Module
            {
                get
                {
                    return (QuarizaModule) base.Module;
                }
            }

            /// <summary>
            /// Narrows the base untyped query to DzienIpowerExp rows so LINQ filters can use the
            /// typed properties.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1715")]
            public new IQueryable<DzienIpowerExp> AsQuery()
            {
                return AsQuery<DzienIpowerExp>();
            }

            /// <summary>
            /// Each indexer only casts what the base lookup returns, so a row that is not a
            /// DzienIpowerExp would throw InvalidCastException here.
            /// </summary>
            public new DzienIpowerExp this[int id]
            {
                get
                {
                    return (DzienIpowerExp) base[id];
                }
            }

            public new DzienIpowerExp[] this[int[] ids]
            {
                get
                {
                    return (DzienIpowerExp[])base[ids];
                }
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043")]
            public new DzienIpowerExp this[Guid guid]
            {
                get
                {
                    return (DzienIpowerExp) base[guid];
                }
            }

            /// <summary>
            /// Every row the table materialises is created as DzienIpowerExp, which is what makes
            /// the casts to that type in the row setters and hooks valid.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new DzienIpowerExp(creator);
            }

            /// <summary>
            /// Column names must stay in the same order as the reads in DzienIpowerExpRecord.Load,
            /// with Stawka appearing as its two named parts StawkaValue and StawkaSymbol.
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // A divider is written before every name, so with divider "," the output starts
                // ",Guid,FakturaPrac,DzienIpower,..." and the caller gets a leading divider.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("FakturaPrac");
                names.Append(divider);
                names.Append("DzienIpower");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("DailyDate");
                names.Append(divider);
                names.Append("StawkaValue");
                names.Append(divider);
                names.Append("StawkaSymbol");
                names.Append(divider);
                names.Append("WspolcznikFv");
                names.Append(divider);
                names.Append("DedykowanaAbsencjaPowyzej5Dni");
            }

            /// <summary>
            /// Key grouping rows by their FakturaPrac reference.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034, CA1710")]
            public class FakturaPracRelation : Key<DzienIpowerExp>
            {
                internal FakturaPracRelation(Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Key data is the field value followed by the row ID; the ID breaks ties between
                /// rows sharing the same parent, so each row has its own entry.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[]
                        {
                            ((DzienIpowerExpRecord) rec).FakturaPrac,
                            row.ID
                        };
                }

                /// <summary>
                /// Returns a new SubTable view filtered to one parent on every call; nothing is
                /// cached here.
                /// </summary>
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                public SubTable<DzienIpowerExp> this[FakturaPrac fakturaprac]
                {
                    get
                    {
                        return new SubTable<DzienIpowerExp>(this, fakturaprac);
                    }
                }
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034, CA1710")]
            public class DzienIpowerRelation : Key<DzienIpowerExp>
            {
                internal DzienIpowerRelation(Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Same shape as the invoice relation: parent reference, then the row ID as
                /// tie-breaker.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[]
                        {
                            ((DzienIpowerExpRecord) rec).DzienIpower,
                            row.ID
                        };
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                public SubTable<DzienIpowerExp> this[DzienIpower dzienipower]
                {
                    get
                    {
                        return new SubTable<DzienIpowerExp>(this, dzienipower);
                    }
                }
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034, CA1710")]
            public class PracownikRelation : Key<DzienIpowerExp>
            {
                internal PracownikRelation(Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Employee reference plus row ID; the Pracownik setter resyncs this key because
                /// its data comes from that field.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[]
                        {
                            ((DzienIpowerExpRecord) rec).Pracownik,
                            row.ID
                        };
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                public SubTable<DzienIpowerExp> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<DzienIpowerExp>(this, pracownik);
                    }
                }
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034, CA1710")]
            public class WgDailyDateKey : Key<DzienIpowerExp>
            {
                internal WgDailyDateKey(Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Date plus row ID; the DailyDate setter resyncs this key.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[]
                        {
                            ((DzienIpowerExpRecord) rec).DailyDate,
                            row.ID
                        };
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                public SubTable<DzienIpowerExp> this[Date dailydate]
                {
                    get
                    {
                        return new SubTable<DzienIpowerExp>(this, dailydate);
                    }
                }
            }

            /// <summary>
            /// Both Pracownik and DailyDate feed this key, so both setters resync it.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Some", "CA1001")]
            public class WgPracownikDailyDateKey : Key<DzienIpowerExp>
            {
                internal WgPracownikDailyDateKey(Table table)
                    : base(table)
                {
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                protected override object[] GetData(Row row, Record rec)
                {
                    // Order matters: employee first, date second, ID last, so entries for one
                    // employee lie together and sort by date.
                    return new object[]
                        {
                            ((DzienIpowerExpRecord) rec).Pracownik,
                            ((DzienIpowerExpRecord) rec).DailyDate,
                            row.ID
                        };
                }

                /// <summary>
                /// Prefix lookup using only the first key part, returning all days for one
                /// employee.
                /// </summary>
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                public SubTable<DzienIpowerExp> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<DzienIpowerExp>(this, pracownik);
                    }
                }
                
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
                public SubTable<DzienIpowerExp> this[Pracownik pracownik, Date dailydate]
                {
                    get
                    {
                        // Both parts are passed as one array matching the first two elements of
                        // GetData.
                        return new SubTable<DzienIpowerExp>(this, new object[] { pracownik, dailydate });
                    }
                }
            }
        }

        /// <summary>
        /// Abstract row base; the table always creates the concrete DzienIpowerExp subtype, and
        /// lifecycle overrides below forward to the DzienIpowerExpSchema hooks.
        /// </summary>
        [Caption("Dzien Ipower Exportu")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812")]
        public abstract class DzienIpowerExpRow : GuidedRow
        {
            /// <summary>
            /// Holds the stored fields; null until GetRecord or AssignRecord fills it, which is why
            /// every accessor checks it first.
            /// </summary>
            private DzienIpowerExpRecord record;

            #region Generated accessors

            [Description("Faktura pracownika")]
            [Category("Ogólne")]
            [Caption("Faktura pracownika")]
            [Required()]
            public FakturaPrac FakturaPrac
            {
                get
                {
                    // Loads the record on first read, so a getter can be called on a row that was
                    // created without it.
                    if (record == null)
                        GetRecord();
                    // The record keeps a raw reference that GetRowReference turns into a row
                    // object; the cast assumes the reference points into the invoice-employee
                    // table.
                    return (FakturaPrac)GetRowReference(ref record.FakturaPrac);
                }
            }

            [Description("Dzien")]
            [Category("Ogólne")]
            [Caption("Dzien Ipower")]
            [Required()]
            public DzienIpower DzienIpower
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // No setter exists for DzienIpower or FakturaPrac; both are fixed by the add
                    // constructor.
                    return (DzienIpower)GetRowReference(ref record.DzienIpower);
                }
            }

            [Description("Pracownik")]
            [Category("Ogólne")]
            [Caption("Pracownik")]
            [Required()]
            public Pracownik Pracownik { 
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set {
                    // The hook runs first and may change or veto the value; the value it leaves is
                    // what gets checked and stored.
                    QuarizaModule.DzienIpowerExpSchema.PracownikBeforeEdit?.Invoke((DzienIpowerExp)this, ref value);
                    // Enters edit mode, also loading the record when it is still null, before
                    // anything is written.
                    GetEdit(record == null, false);
                    // The null check runs after edit mode has begun, so a rejected null still
                    // leaves the row in edit mode.
                    if (value == null)
                        throw new RequiredException(this, "Pracownik");
                    record.Pracownik = value;
                    // Only rows no longer Detached are resynced in the keys; a detached row is
                    // written to the record alone.
                    if (State != RowState.Detached)
                    {
                        // Both keys built from Pracownik are refreshed so lookups by employee, or
                        // by employee and date, find the row under its new value.
                        ResyncSet(QuarizaModule.keyInfoDzienIpowerExpPracownik);
                        ResyncSet(QuarizaModule.keyInfoDzienIpowerExpWgPracownikDailyDate);
                    }
                    QuarizaModule.DzienIpowerExpSchema.PracownikAfterEdit?.Invoke((DzienIpowerExp)this);
                }
            }

            [Description("Dzien")]
            [Category("Ogólne")]
            [Caption("Dzien kodu")]
            [Required()]
            public Date DailyDate { 
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DailyDate;
                }
                set {
                    // The hook may replace the date by ref, and the replaced value is what the
                    // MinValue check sees.
                    QuarizaModule.DzienIpowerExpSchema.DailyDateBeforeEdit?.Invoke((DzienIpowerExp)this, ref value);
                    // Date.MinValue stands for "no date", so it is rejected here, before edit mode
                    // is entered, unlike the Pracownik setter.
                    if (value == Date.MinValue)
                        throw new RequiredException(this, "DailyDate");
                    GetEdit(record == null, false);
                    record.DailyDate = value;
                    if (State != RowState.Detached)
                    {
                        // WgDailyDate and the composite key contain the date, so both must be
                        // refreshed.
                        ResyncSet(QuarizaModule.keyInfoDzienIpowerExpWgDailyDate);
                        ResyncSet(QuarizaModule.keyInfoDzienIpowerExpWgPracownikDailyDate);
                    }
                    QuarizaModule.DzienIpowerExpSchema.DailyDateAfterEdit?.Invoke((DzienIpowerExp)this);
                }
            }

            [Description("Stawka")]
            [Category("Ogólne")]
            [Caption("Stawka")]
            public Currency Stawka { 
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Stawka;
                }
                // No key is built from Stawka, so its setter does no resync and has no required
                // check.
                set {
                    QuarizaModule.DzienIpowerExpSchema.StawkaBeforeEdit?.Invoke((DzienIpowerExp)this, ref value);
                    GetEdit(record == null, false);
                    record.Stawka = value;
                    QuarizaModule.DzienIpowerExpSchema.StawkaAfterEdit?.Invoke((DzienIpowerExp)this);
                }
            }

            /// <summary>
            /// Plain int with no range check; any value the hook leaves is stored as is.
            /// </summary>
            [Description("Ostatni wyeksportowany współczynnik")]
            [Category("Ogólne")]
            [Caption("Wspolczninnik")]
            public int WspolcznikFv { 
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.WspolcznikFv;
                }
                set {
                    QuarizaModule.DzienIpowerExpSchema.WspolcznikFvBeforeEdit?.Invoke((DzienIpowerExp)this, ref value);
                    GetEdit(record == null, false);
                    record.WspolcznikFv = value;
                    QuarizaModule.DzienIpowerExpSchema.WspolcznikFvAfterEdit?.Invoke((DzienIpowerExp)this);
                }
            }

            [Description("Dedykowana absencja powyzej 5 dni")]
            [Category("Ogólne")]
            [Caption("Dedykowana absencja powyzej 5 dni")]
            public bool DedykowanaAbsencjaPowyzej5Dni { 
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DedykowanaAbsencjaPowyzej5Dni;
                }
                set {
                    QuarizaModule.DzienIpowerExpSchema.DedykowanaAbsencjaPowyzej5DniBeforeEdit?.Invoke((DzienIpowerExp)this, ref value);
                    GetEdit(record == null, false);
                    record.DedykowanaAbsencjaPowyzej5Dni = value;
                    QuarizaModule.DzienIpowerExpSchema.DedykowanaAbsencjaPowyzej5DniAfterEdit?.Invoke((DzienIpowerExp)this);
                }
            }

            #endregion

            #region Tables

            /// <summary>
            /// Casts the base table to the concrete table type generated for this row.
            /// </summary>
            [Browsable(false)]
            public new DniIpowerExp Table => (DniIpowerExp)base.Table;

            #endregion

            #region Dependents

            #endregion

            #region Relations

            #endregion

            #region Init

            /// <summary>
            /// Constructor for power users only.
            /// </summary>
            /// <param name="creator"></param>
            protected DzienIpowerExpRow(RowCreator creator) : base(false) { }

            /// <summary>
            /// ADD constructor for end users.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
            protected DzienIpowerExpRow([Required()] FakturaPrac fakturaprac, [Required()] DzienIpower dzienipower) : base(true)
            {
                // Add constructor: both parents are required and checked before the record is
                // touched; Pracownik and DailyDate remain unset and are covered by the verifiers
                // registered in OnAdded.
                if (fakturaprac == null)
                    throw new RequiredException(this, "FakturaPrac");
                if (dzienipower == null)
                    throw new RequiredException(this, "DzienIpower");
                // Creates the record so the two parent references can be written straight into it,
                // bypassing the setters and their hooks.
                GetRecord();
                record.FakturaPrac = fakturaprac;
                record.DzienIpower = dzienipower;
            }

            #region Expression fields

            #endregion

            #endregion

            #region Override

            [Browsable(false)]
            public QuarizaModule Module { get { return Table.Module; } }

            /// <summary>
            /// Table metadata comes from a static field of the module, shared by all rows of this
            /// type.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo { get { return QuarizaModule.DniIpowerExpTableInfo; } }

            /// <summary>
            /// Returns null, so this row names no primary row of its own.
            /// </summary>
            protected override Row PrimaryRow { get { return null; } }

            /// <summary>
            /// Called by the framework to attach a record; it replaces any record already held.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (DzienIpowerExpRecord)rec;
            }

            /// <summary>
            /// AccessRights row calculator. Derived class should implement CalcObjectRight
            /// </summary>
            /// <returns></returns>
            public sealed override AccessRights GetObjectRight()
            {
                // Starts from the derived class's calculation, then lets each registered handler
                // adjust it in turn; with no handlers the base result is returned.
                var result = CalcObjectRight();
                QuarizaModule.DzienIpowerExpSchema.OnCalcObjectRight?.Invoke(this, ref result);
                return result;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same pattern for rights inherited from parent rows.
                var result = CalcParentsObjectRight();
                QuarizaModule.DzienIpowerExpSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
                return result;
            }

            protected override bool CalcReadOnly()
            {
                // Default is editable; only a registered handler can make the row read-only.
                bool result = false;
                QuarizaModule.DzienIpowerExpSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            protected override void OnAdded()
            {
                // Base handling runs before the verifiers and hooks are added.
                base.OnAdded();
                // A freshly added row has no employee or date yet, so these verifiers are queued
                // in the session to report each field while it is still unset.
                Session.Verifiers.Add(new PracownikRequiredVerifier(this));
                Session.Verifiers.Add(new DailyDateRequiredVerifier(this));
                // The hook receives the row after the verifiers are in place.
                QuarizaModule.DzienIpowerExpSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                QuarizaModule.DzienIpowerExpSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                QuarizaModule.DzienIpowerExpSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                QuarizaModule.DzienIpowerExpSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                QuarizaModule.DzienIpowerExpSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                QuarizaModule.DzienIpowerExpSchema.OnRepacked?.Invoke(this);
            }

            #endregion

            /// <summary>
            /// Validity check for Pracownik: invalid while the employee reference is null.
            /// </summary>
            private class PracownikRequiredVerifier : RequiredVerifier
            {
                internal PracownikRequiredVerifier(IRow row) : base(row, "Pracownik") { }

                protected override bool IsValid()
                {
                    return ((DzienIpowerExpRow)Row).Pracownik != null;
                }
            }

            private class DailyDateRequiredVerifier : RequiredVerifier
            {
                internal DailyDateRequiredVerifier(IRow row) : base(row, "DailyDate") { }

                protected override bool IsValid()
                {
                    // Same rule as the DailyDate setter: Date.MinValue counts as missing.
                    return !(((DzienIpowerExpRow)Row).DailyDate == Date.MinValue);
                }
            }
        }

        /// <summary>
        /// Flat storage for one row; field order mirrors the column order from PrepareNames.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2216")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812, CA1821")]
        public sealed class DzienIpowerExpRecord : GuidedRecord
        {
            /// <summary>
            /// Parent references are stored as IRow and resolved to typed rows by the row's
            /// getters.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819")]
            [Required]
            [ParentTable("FakturaPrac")]
            public IRow FakturaPrac;

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819")]
            [Required]
            [ParentTable("DzienIpower")]
            public IRow DzienIpower;

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819")]
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;

            /// <summary>
            /// Required at record level; Date.MinValue is treated as empty by the setter and
            /// verifier.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720")]
            [Required]
            public Date DailyDate;

            /// <summary>
            /// Stawka has no Required attribute, so a default value passes.
            /// </summary>
            public Currency Stawka;

            public int WspolcznikFv;

            public bool DedykowanaAbsencjaPowyzej5Dni;

            /// <summary>
            /// MemberwiseClone copies fields shallowly: the clone shares the same IRow references,
            /// while value fields are copied.
            /// </summary>
            public override Record Clone()
            {
                return (DzienIpowerExpRecord) MemberwiseClone();
            }

            /// <summary>
            /// Reads fields strictly in column order; adding or moving a column means changing this
            /// method and PrepareNames together.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                // Parent rows of the module's own tables are read through their TableInfo objects.
                FakturaPrac = (IRow) creator.Read_Row(QuarizaModule.FakturyPracTableInfo);
                DzienIpower = (IRow) creator.Read_Row(QuarizaModule.DniIpowerTableInfo);
                // The employee reference is read by table name rather than by a TableInfo field.
                Pracownik = (IRow) creator.Read_Row("Pracownicy");
                DailyDate = creator.Read_date();
                // One currency read covers the StawkaValue and StawkaSymbol column pair.
                Stawka = creator.Read_currency();
                WspolcznikFv = creator.Read_int();
                DedykowanaAbsencjaPowyzej5Dni = creator.Read_boolean();
            }
        }

        public static partial class DzienIpowerExpSchema
        {
            /// <summary>
            /// Hook fields used by the DzienIpowerExpRow setters; the before-edit delegates take
            /// the incoming value by ref so they can rewrite it before it is stored.
            /// </summary>
            internal static RowDelegate<DzienIpowerExpRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<DzienIpowerExpRow> PracownikAfterEdit;
            internal static RowDelegate<DzienIpowerExpRow, Date> DailyDateBeforeEdit;
            internal static RowDelegate<DzienIpowerExpRow> DailyDateAfterEdit;
            internal static RowDelegate<DzienIpowerExpRow, Currency> StawkaBeforeEdit;
            internal static RowDelegate<DzienIpowerExpRow> StawkaAfterEdit;
            internal static RowDelegate<DzienIpowerExpRow, int> WspolcznikFvBeforeEdit;
            internal static RowDelegate<DzienIpowerExpRow> WspolcznikFvAfterEdit;
            internal static RowDelegate<DzienIpowerExpRow, bool> DedykowanaAbsencjaPowyzej5DniBeforeEdit;
            internal static RowDelegate<DzienIpowerExpRow> DedykowanaAbsencjaPowyzej5DniAfterEdit;

            /// <summary>
            /// Appends to the chain, so the handler runs after any already registered.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
            public static void AddPracownikBeforeEdit(RowDelegate<DzienIpowerExpRow, Soneta.Kadry.Pracownik> value)
            {
                PracownikBeforeEdit = (RowDelegate<DzienIpowerExpRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
            }
            
            /// <summary>
            /// Lifecycle delegates invoked from the row overrides; each is called only when
            /// non-null.
            /// </summary>
            internal static RowDelegate<DzienIpowerExpRow> OnLoaded;
            
            internal static RowDelegate<DzienIpowerExpRow> OnAdded;
            
            internal static RowDelegate<DzienIpowerExpRow> OnEditing;
            
            internal static RowDelegate<DzienIpowerExpRow> OnDeleting;
            
            internal static RowDelegate<DzienIpowerExpRow> OnDeleted;
            
            internal static RowDelegate<DzienIpowerExpRow> OnRepacked;

            /// <summary>
            /// Rights hooks run after CalcObjectRight and CalcParentsObjectRight and may change
            /// their results.
            /// </summary>
            internal static RowAccessRightsDelegate<DzienIpowerExpRow> OnCalcObjectRight;

            internal static RowAccessRightsDelegate<DzienIpowerExpRow> OnCalcParentsObjectRight;

            /// <summary>
            /// Read-only hook; CalcReadOnly starts from false and returns whatever the handlers
            /// leave.
            /// </summary>
            internal static RowReadOnlyDelegate<DzienIpowerExpRow> OnCalcReadOnly;
        }
    }
}
