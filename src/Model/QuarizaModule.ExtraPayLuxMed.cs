/*
 * Defines the persistent row, record and hook types for two employee-linked tables: extra pay
 * entries with a period, a type and an amount, and LuxMed entries with a period and four currency
 * amounts. Each row keeps its data in a record object that is fetched lazily through GetRecord.
 * Every property setter passes the new value through static before-edit handlers, puts the row
 * into edit mode, writes the record field and then calls the after-edit handlers. The schema
 * classes hold those handlers as multicast delegates that other code appends to, and the lifecycle
 * and access-right overrides call them after the base behaviour. LuxMedTable builds LuxMed rows
 * and exposes a per-employee key, and LuxMedRecord.Load reads columns in the order PrepareNames
 * lists them.
 */
#pragma warning disable 1591
namespace dorbenor.quariza.Model
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using System.Text;
  using System.Reflection;
  using Soneta.Business;
  using Soneta.Types;
  using Soneta.Kadry;
  using ExtraPayEnum = dorbenor.quariza.Enums.TypExtraPay;
  
  public partial class QuarizaModule : Soneta.Business.Module
  {
    
    public abstract partial class ExtraPayRow : GuidedRow
    {
      
      /// <summary>
      /// Read-only: the employee is held in the record as an IRow and resolved to a Pracownik
      /// through GetRowReference, after loading the record if this row has not fetched it yet.
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Pracownik")]
      [RequiredAttribute()]
      [CaptionAttribute("Pracownik")]
      public Soneta.Kadry.Pracownik Pracownik
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref record.Pracownik)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Okres")]
      [RequiredAttribute()]
      [CaptionAttribute("Okres")]
      public Soneta.Types.FromTo Okres
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.Okres;
        }
        set
        {
          // Before-edit handlers run first and may replace value through the ref parameter, each
          // one seeing the previous handler's result. The emptiness check below therefore tests
          // the final value, so a handler that turns it into FromTo.Empty makes the assignment
          // throw.
          ExtraPaySchema.OkresBeforeEdit?.Invoke(((ExtraPayRow)(this)), ref value);
          // An empty period is rejected at assignment. A new row whose Okres is never assigned is
          // caught later by OkresRequiredVerifier instead.
          if ((value.Equals(Soneta.Types.FromTo.Empty)))
          {
            throw new RequiredException(this, "Okres");
          }
          // Edit mode is entered before the record field is written. The first argument is true
          // when no record has been fetched for this row yet.
          this.GetEdit((record == null), false);
          record.Okres = value;
          // After-edit handlers run only once the new value is stored, so reading the property
          // from inside them returns the new value.
          ExtraPaySchema.OkresAfterEdit?.Invoke(((ExtraPayRow)(this)));
        }
      }
      
      /// <summary>
      /// Unlike Okres, no value is rejected here: whatever enum value the before-edit handlers
      /// leave is stored as given.
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Typ")]
      [CaptionAttribute("Typ")]
      public ExtraPayEnum TypExtraPay
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.TypExtraPay;
        }
        set
        {
          ExtraPaySchema.TypExtraPayBeforeEdit?.Invoke(((ExtraPayRow)(this)), ref value);
          this.GetEdit((record == null), false);
          record.TypExtraPay = value;
          ExtraPaySchema.TypExtraPayAfterEdit?.Invoke(((ExtraPayRow)(this)));
        }
      }
      
      /// <summary>
      /// There is no emptiness check, so a zero amount is accepted and stored. A before-edit
      /// handler that throws stops the assignment before edit mode is entered.
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Kwota")]
      [CaptionAttribute("Kwota")]
      public Soneta.Types.Currency Kwota
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.Kwota;
        }
        set
        {
          ExtraPaySchema.KwotaBeforeEdit?.Invoke(((ExtraPayRow)(this)), ref value);
          this.GetEdit((record == null), false);
          record.Kwota = value;
          ExtraPaySchema.KwotaAfterEdit?.Invoke(((ExtraPayRow)(this)));
        }
      }
      
      /// <summary>
      /// Casts the generic base table to ExtraPays. Module below is reached through this table.
      /// </summary>
      [BrowsableAttribute(false)]
      public ExtraPays Table
      {
        get
        {
          return ((ExtraPays)(base.Table));
        }
      }
      
      [BrowsableAttribute(false)]
      public QuarizaModule Module
      {
        get
        {
          return Table.Module;
        }
      }
      
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          return ExtraPaysTableInfo;
        }
      }
      
      /// <summary>
      /// Starts from CalcObjectRight and then lets each registered handler adjust the result by
      /// ref, in registration order. The method is sealed, so derived rows can change rights only
      /// through CalcObjectRight or the schema hooks.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights returnValue = this.CalcObjectRight();
        ExtraPaySchema.OnCalcObjectRight?.Invoke(((ExtraPayRow)(this)), ref returnValue);
        return returnValue;
      }
      
      /// <summary>
      /// Same chaining as GetObjectRight, applied to the rights derived from parent rows.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights returnValue = this.CalcParentsObjectRight();
        ExtraPaySchema.OnCalcParentsObjectRight?.Invoke(((ExtraPayRow)(this)), ref returnValue);
        return returnValue;
      }
      
      /// <summary>
      /// Rows are editable by default. Only an OnCalcReadOnly handler that sets the ref flag to
      /// true makes the row read-only. With several handlers, the value left by the last one is
      /// returned.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool returnValue = false;
        ExtraPaySchema.OnCalcReadOnly?.Invoke(((ExtraPayRow)(this)), ref returnValue);
        return returnValue;
      }
      
      /// <summary>
      /// The base implementation runs first and the schema handlers last, which is the same order
      /// the other lifecycle overrides use.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        // The Okres verifier is registered only for rows added in this session, not for rows
        // loaded from storage, so only new rows are checked for a missing period.
        this.Session.Verifiers.Add(new OkresRequiredVerifier(this));
        ExtraPaySchema.OnAdded?.Invoke(((ExtraPayRow)(this)));
      }
      
      protected override void OnLoaded()
      {
        base.OnLoaded();
        ExtraPaySchema.OnLoaded?.Invoke(((ExtraPayRow)(this)));
      }
      
      protected override void OnEditing()
      {
        base.OnEditing();
        ExtraPaySchema.OnEditing?.Invoke(((ExtraPayRow)(this)));
      }
      
      protected override void OnDeleting()
      {
        base.OnDeleting();
        ExtraPaySchema.OnDeleting?.Invoke(((ExtraPayRow)(this)));
      }
      
      protected override void OnDeleted()
      {
        base.OnDeleted();
        ExtraPaySchema.OnDeleted?.Invoke(((ExtraPayRow)(this)));
      }
      
      protected override void OnRepacked()
      {
        base.OnRepacked();
        ExtraPaySchema.OnRepacked?.Invoke(((ExtraPayRow)(this)));
      }
      
      /// <summary>
      /// Checks at verification time that Okres has been filled. This covers a new row whose Okres
      /// setter was never called, which the setter's own check cannot catch.
      /// </summary>
      private class OkresRequiredVerifier : RequiredVerifier
      {
        
        internal OkresRequiredVerifier(Soneta.Business.IRow row) : 
                base(row, "Okres")
        {
        }

        protected override bool IsValid()
        {
          // Reads Okres through the property, which loads the record first if needed.
          return (((ExtraPayRow)(Row)).Okres != Soneta.Types.FromTo.Empty);
        }
      }
    }

    /// <summary>
    /// Plain storage for one extra pay row. The row class reads and writes these public fields
    /// directly, and setters go through the row to reach them.
    /// </summary>
    public sealed class ExtraPayRecord : GuidedRecord
    {
      
      /// <summary>
      /// Held as an untyped IRow reference to the parent Pracownik row. The typed row property
      /// converts it.
      /// </summary>
      [RequiredAttribute()]
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      
      [RequiredAttribute()]
      public Soneta.Types.FromTo Okres;
      
      public ExtraPayEnum TypExtraPay;
      
      public Soneta.Types.Currency Kwota;

      /// <summary>
      /// MemberwiseClone makes a shallow copy: value fields are duplicated, while the Pracownik
      /// field still points to the same IRow object.
      /// </summary>
      public override Record Clone()
      {
        return ((ExtraPayRecord)(this.MemberwiseClone()));
      }
      
      /// <summary>
      /// Fields are read one after another from the reader, so this sequence has to stay in step
      /// with the stored column layout.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.Okres = creator.Read_FromTo();
        // The stored integer is cast to the enum without any range check, so an unknown number
        // becomes an undefined enum value rather than an error.
        this.TypExtraPay = ((ExtraPayEnum)(creator.Read_int()));
        this.Kwota = creator.Read_currency();
      }
    }
    
    /// <summary>
    /// Static hook registry shared by every ExtraPayRow in the process. A null field means no
    /// handler is registered, which is why every call site uses ?.Invoke.
    /// </summary>
    public static class ExtraPaySchema
    {
      
      /// <summary>
      /// Before-edit hooks take the value by ref so they can change what is finally stored.
      /// </summary>
      internal static RowDelegate<ExtraPayRow, Soneta.Types.FromTo> OkresBeforeEdit;
      
      internal static RowDelegate<ExtraPayRow> OkresAfterEdit;
      
      internal static RowDelegate<ExtraPayRow, ExtraPayEnum> TypExtraPayBeforeEdit;
      
      internal static RowDelegate<ExtraPayRow> TypExtraPayAfterEdit;
      
      internal static RowDelegate<ExtraPayRow, Soneta.Types.Currency> KwotaBeforeEdit;
      
      internal static RowDelegate<ExtraPayRow> KwotaAfterEdit;
      
      internal static RowDelegate<ExtraPayRow> OnLoaded;
      
      internal static RowDelegate<ExtraPayRow> OnAdded;
      
      internal static RowDelegate<ExtraPayRow> OnEditing;
      
      internal static RowDelegate<ExtraPayRow> OnDeleting;
      
      internal static RowDelegate<ExtraPayRow> OnDeleted;
      
      internal static RowDelegate<ExtraPayRow> OnRepacked;
      
      internal static RowAccessRightsDelegate<ExtraPayRow> OnCalcObjectRight;
      
      internal static RowAccessRightsDelegate<ExtraPayRow> OnCalcParentsObjectRight;
      
      internal static RowReadOnlyDelegate<ExtraPayRow> OnCalcReadOnly;
      
      /// <summary>
      /// Delegate.Combine appends value to the invocation list. On a null field the result is value
      /// itself, passing null leaves the field unchanged, and adding the same handler twice makes
      /// it run twice.
      /// </summary>
      public static void AddOkresBeforeEdit(RowDelegate<ExtraPayRow, Soneta.Types.FromTo> value)
      {
        OkresBeforeEdit = ((RowDelegate<ExtraPayRow, Soneta.Types.FromTo>)(System.Delegate.Combine(OkresBeforeEdit, value)));
      }
      
      public static void AddOkresAfterEdit(RowDelegate<ExtraPayRow> value)
      {
        OkresAfterEdit = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OkresAfterEdit, value)));
      }
      
      public static void AddTypExtraPayBeforeEdit(RowDelegate<ExtraPayRow, ExtraPayEnum> value)
      {
        TypExtraPayBeforeEdit = ((RowDelegate<ExtraPayRow, ExtraPayEnum>)(System.Delegate.Combine(TypExtraPayBeforeEdit, value)));
      }
      
      public static void AddTypExtraPayAfterEdit(RowDelegate<ExtraPayRow> value)
      {
        TypExtraPayAfterEdit = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(TypExtraPayAfterEdit, value)));
      }
      
      public static void AddKwotaBeforeEdit(RowDelegate<ExtraPayRow, Soneta.Types.Currency> value)
      {
        KwotaBeforeEdit = ((RowDelegate<ExtraPayRow, Soneta.Types.Currency>)(System.Delegate.Combine(KwotaBeforeEdit, value)));
      }
      
      public static void AddKwotaAfterEdit(RowDelegate<ExtraPayRow> value)
      {
        KwotaAfterEdit = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(KwotaAfterEdit, value)));
      }
      
      /// <summary>
      /// The lifecycle hooks are chained the same way and are called by the matching row overrides
      /// after the base implementation.
      /// </summary>
      public static void AddOnLoaded(RowDelegate<ExtraPayRow> value)
      {
        OnLoaded = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OnLoaded, value)));
      }
      
      public static void AddOnAdded(RowDelegate<ExtraPayRow> value)
      {
        OnAdded = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OnAdded, value)));
      }
      
      public static void AddOnEditing(RowDelegate<ExtraPayRow> value)
      {
        OnEditing = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OnEditing, value)));
      }
      
      public static void AddOnDeleting(RowDelegate<ExtraPayRow> value)
      {
        OnDeleting = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OnDeleting, value)));
      }
      
      public static void AddOnDeleted(RowDelegate<ExtraPayRow> value)
      {
        OnDeleted = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OnDeleted, value)));
      }
      
      public static void AddOnRepacked(RowDelegate<ExtraPayRow> value)
      {
        OnRepacked = ((RowDelegate<ExtraPayRow>)(System.Delegate.Combine(OnRepacked, value)));
      }
      
      /// <summary>
      /// Access-right handlers are chained the same way. Each one receives the rights value as left
      /// by the previous handler.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ExtraPayRow> value)
      {
        OnCalcObjectRight = ((RowAccessRightsDelegate<ExtraPayRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
      }
      
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ExtraPayRow> value)
      {
        OnCalcParentsObjectRight = ((RowAccessRightsDelegate<ExtraPayRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
      }
      
      /// <summary>
      /// Read-only handlers share a single bool through ref, so a later handler can undo an earlier
      /// handler's true.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ExtraPayRow> value)
      {
        OnCalcReadOnly = ((RowReadOnlyDelegate<ExtraPayRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
      }
    }
    
    /// <summary>
    /// Typed table for LuxMed rows. It wraps the base GuidedTable lookups with casts to LuxMed and
    /// supplies the row factory and the column names.
    /// </summary>
    public abstract class LuxMedTable : GuidedTable
    {
      
      protected LuxMedTable()
      {
      }

      /// <summary>
      /// Fetches the session's key object registered under keyInfoLuxMedPracownik and casts it to
      /// PracownikRelation. Its indexer then gives the rows of one employee.
      /// </summary>
      public PracownikRelation WgPracownik
      {
        get
        {
          return ((PracownikRelation)(this.Session.Keys[keyInfoLuxMedPracownik]));
        }
      }
      
      public QuarizaModule Module
      {
        get
        {
          return ((QuarizaModule)(base.Module));
        }
      }

      /// <summary>
      /// Hides the untyped base query with one already typed to LuxMed.
      /// </summary>
      public new System.Linq.IQueryable<LuxMed> AsQuery()
      {
        return base.AsQuery<LuxMed>();
      }
      
      /// <summary>
      /// The base lookup result is cast to LuxMed. A null result passes through the cast as null.
      /// </summary>
      public new LuxMed this[int id]
      {
        get
        {
          return ((LuxMed)(base[id]));
        }
      }
      
      public new LuxMed[] this[int[] ids]
      {
        get
        {
          return ((LuxMed[])(base[ids]));
        }
      }
      
      public new LuxMed this[System.Guid guid]
      {
        get
        {
          return ((LuxMed)(base[guid]));
        }
      }

      /// <summary>
      /// Row factory called with a RowCreator. It always builds the concrete LuxMed type.
      /// </summary>
      protected override Row CreateRow(RowCreator creator)
      {
        return new LuxMed(creator);
      }
      
      [Soneta.Langs.TranslateIgnoreAttribute()]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Each name is preceded by divider. With divider "," the builder gains
        // ",Guid,Pracownik,OkresFrom,OkresTo,MedycynaPracyValue,..." and so on. A FromTo takes two
        // columns and each Currency takes a Value and a Symbol column, so the four amounts give
        // eight names, in the order LuxMedRecord.Load reads them.
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("OkresFrom");
        names.Append(divider);
        names.Append("OkresTo");
        names.Append(divider);
        names.Append("MedycynaPracyValue");
        names.Append(divider);
        names.Append("MedycynaPracySymbol");
        names.Append(divider);
        names.Append("DodatkoweSwiadczeniaValue");
        names.Append(divider);
        names.Append("DodatkoweSwiadczeniaSymbol");
        names.Append(divider);
        names.Append("CzlonkowieRodzinyValue");
        names.Append(divider);
        names.Append("CzlonkowieRodzinySymbol");
        names.Append(divider);
        names.Append("SeniorValue");
        names.Append(divider);
        names.Append("SeniorSymbol");
      }
      
      /// <summary>
      /// Key over LuxMed rows indexed by employee. It backs WgPracownik.
      /// </summary>
      public class PracownikRelation : Key<LuxMed>
      {
        
        internal PracownikRelation(Table table) : 
                base(table)
        {
        }
        
        /// <summary>
        /// Each key entry is the employee reference followed by the row ID. The ID keeps the
        /// entries of one employee with several LuxMed rows apart from one another.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] {
                  ((LuxMedRecord)(rec)).Pracownik,
                  row.ID};
        }

        /// <summary>
        /// A new SubTable is created on every access, scoped through this key to the given
        /// employee.
        /// </summary>
        public SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new SubTable<LuxMed>(this, pracownik);
          }
        }
      }
    }
    
    [CaptionAttribute("LuxMed")]
    public abstract class LuxMedRow : GuidedRow
    {
      /// <summary>
      /// Null until GetRecord or AssignRecord supplies it. Every property checks for null and loads
      /// the record first.
      /// </summary>
      private LuxMedRecord record;

      /// <summary>
      /// Called with the row's record, which must be a LuxMedRecord or the cast throws.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        record = ((LuxMedRecord)(rec));
      }
      
      /// <summary>
      /// Path used by CreateRow. No record is fetched here; the properties load it lazily on first
      /// access.
      /// </summary>
      protected LuxMedRow(RowCreator creator) : 
              base(false)
      {
      }
      
      /// <summary>
      /// Path for new rows. The employee is mandatory and can only be set here, since Pracownik has
      /// no setter, and null is rejected before any record is fetched.
      /// </summary>
      protected LuxMedRow(
                  [RequiredAttribute()] Soneta.Kadry.Pracownik pracownik) : 
              base(true)
      {
        if ((pracownik == null))
        {
          throw new RequiredException(this, "Pracownik");
        }
        // The record must be obtained before its Pracownik field can be written. The value is
        // stored directly, without any schema hooks.
        this.GetRecord();
        record.Pracownik = pracownik;
      }
      
      /// <summary>
      /// Returning null means this row names no primary row of its own.
      /// </summary>
      protected override Row PrimaryRow
      {
        get
        {
          return null;
        }
      }
      
      /// <summary>
      /// Resolves the stored IRow to a Pracownik through GetRowReference, loading the record first
      /// when needed.
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Pracownik")]
      [RequiredAttribute()]
      [CaptionAttribute("Pracownik")]
      public Soneta.Kadry.Pracownik Pracownik
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref record.Pracownik)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Okres")]
      [RequiredAttribute()]
      [CaptionAttribute("Okres")]
      public Soneta.Types.FromTo Okres
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.Okres;
        }
        set
        {
          // Same sequence as ExtraPayRow.Okres: hooks may alter value by ref, the final value is
          // checked for emptiness, and then edit mode, the write and the after-edit hooks follow.
          LuxMedSchema.OkresBeforeEdit?.Invoke(((LuxMedRow)(this)), ref value);
          if ((value.Equals(Soneta.Types.FromTo.Empty)))
          {
            throw new RequiredException(this, "Okres");
          }
          this.GetEdit((record == null), false);
          record.Okres = value;
          LuxMedSchema.OkresAfterEdit?.Invoke(((LuxMedRow)(this)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Medycyna pracy")]
      [CaptionAttribute("Medycyna pracy")]
      public Soneta.Types.Currency MedycynaPracy
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.MedycynaPracy;
        }
        set
        {
          // Amounts are stored as given, zero included. Only the before-edit hooks can change the
          // value or stop the assignment by throwing.
          LuxMedSchema.MedycynaPracyBeforeEdit?.Invoke(((LuxMedRow)(this)), ref value);
          this.GetEdit((record == null), false);
          record.MedycynaPracy = value;
          LuxMedSchema.MedycynaPracyAfterEdit?.Invoke(((LuxMedRow)(this)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Dodatkowe świadczenia")]
      [CaptionAttribute("Dodatkowe świadczenia")]
      public Soneta.Types.Currency DodatkoweSwiadczenia
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.DodatkoweSwiadczenia;
        }
        set
        {
          // Same hook, edit and write order as MedycynaPracy, using the DodatkoweSwiadczenia
          // hooks.
          LuxMedSchema.DodatkoweSwiadczeniaBeforeEdit?.Invoke(((LuxMedRow)(this)), ref value);
          this.GetEdit((record == null), false);
          record.DodatkoweSwiadczenia = value;
          LuxMedSchema.DodatkoweSwiadczeniaAfterEdit?.Invoke(((LuxMedRow)(this)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("Członkowie rodziny")]
      [CaptionAttribute("Członkowie rodziny")]
      public Soneta.Types.Currency CzlonkowieRodziny
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.CzlonkowieRodziny;
        }
        set
        {
          // Same order again, using the CzlonkowieRodziny hooks.
          LuxMedSchema.CzlonkowieRodzinyBeforeEdit?.Invoke(((LuxMedRow)(this)), ref value);
          this.GetEdit((record == null), false);
          record.CzlonkowieRodziny = value;
          LuxMedSchema.CzlonkowieRodzinyAfterEdit?.Invoke(((LuxMedRow)(this)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [DescriptionAttribute("LuxMed Senior")]
      [CaptionAttribute("LuxMed Senior")]
      public Soneta.Types.Currency Senior
      {
        get
        {
          if ((record == null))
          {
            this.GetRecord();
          }
          return record.Senior;
        }
        set
        {
          // Same order again, using the Senior hooks.
          LuxMedSchema.SeniorBeforeEdit?.Invoke(((LuxMedRow)(this)), ref value);
          this.GetEdit((record == null), false);
          record.Senior = value;
          LuxMedSchema.SeniorAfterEdit?.Invoke(((LuxMedRow)(this)));
        }
      }
      
      /// <summary>
      /// Casts the base table to LuxMeds. Module below is reached through it.
      /// </summary>
      [BrowsableAttribute(false)]
      public LuxMeds Table
      {
        get
        {
          return ((LuxMeds)(base.Table));
        }
      }
      
      [BrowsableAttribute(false)]
      public QuarizaModule Module
      {
        get
        {
          return Table.Module;
        }
      }
      
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          return LuxMedsTableInfo;
        }
      }
      
      /// <summary>
      /// Base rights first, then each OnCalcObjectRight handler in turn may change them by ref.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights returnValue = this.CalcObjectRight();
        LuxMedSchema.OnCalcObjectRight?.Invoke(((LuxMedRow)(this)), ref returnValue);
        return returnValue;
      }
      
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights returnValue = this.CalcParentsObjectRight();
        LuxMedSchema.OnCalcParentsObjectRight?.Invoke(((LuxMedRow)(this)), ref returnValue);
        return returnValue;
      }
      
      /// <summary>
      /// False unless a LuxMedSchema.OnCalcReadOnly handler sets it. The last handler's value wins.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool returnValue = false;
        LuxMedSchema.OnCalcReadOnly?.Invoke(((LuxMedRow)(this)), ref returnValue);
        return returnValue;
      }
      
      /// <summary>
      /// Registers the Okres check only for rows added in this session. Rows loaded from storage
      /// are not verified here.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        this.Session.Verifiers.Add(new OkresRequiredVerifier(this));
        LuxMedSchema.OnAdded?.Invoke(((LuxMedRow)(this)));
      }
      
      protected override void OnLoaded()
      {
        base.OnLoaded();
        LuxMedSchema.OnLoaded?.Invoke(((LuxMedRow)(this)));
      }
      
      protected override void OnEditing()
      {
        base.OnEditing();
        LuxMedSchema.OnEditing?.Invoke(((LuxMedRow)(this)));
      }
      
      protected override void OnDeleting()
      {
        base.OnDeleting();
        LuxMedSchema.OnDeleting?.Invoke(((LuxMedRow)(this)));
      }
      
      protected override void OnDeleted()
      {
        base.OnDeleted();
        LuxMedSchema.OnDeleted?.Invoke(((LuxMedRow)(this)));
      }
      
      protected override void OnRepacked()
      {
        base.OnRepacked();
        LuxMedSchema.OnRepacked?.Invoke(((LuxMedRow)(this)));
      }
      
      /// <summary>
      /// Rejects a new row whose Okres is still empty when the session verifies it.
      /// </summary>
      private class OkresRequiredVerifier : RequiredVerifier
      {
        
        internal OkresRequiredVerifier(Soneta.Business.IRow row) : 
                base(row, "Okres")
        {
        }

        protected override bool IsValid()
        {
          return (((LuxMedRow)(Row)).Okres != Soneta.Types.FromTo.Empty);
        }
      }
    }

    /// <summary>
    /// Storage for one LuxMed row, with fields in the same order as the column names in
    /// PrepareNames.
    /// </summary>
    public sealed class LuxMedRecord : GuidedRecord
    {
      
      [RequiredAttribute()]
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      
      [RequiredAttribute()]
      public Soneta.Types.FromTo Okres;
      
      public Soneta.Types.Currency MedycynaPracy;
      
      public Soneta.Types.Currency DodatkoweSwiadczenia;
      
      public Soneta.Types.Currency CzlonkowieRodziny;
      
      public Soneta.Types.Currency Senior;

      /// <summary>
      /// Shallow copy: the four amounts and the period are duplicated, and the Pracownik reference
      /// is shared.
      /// </summary>
      public override Record Clone()
      {
        return ((LuxMedRecord)(this.MemberwiseClone()));
      }
      
      /// <summary>
      /// Reads Guid, employee, period and then the four amounts in PrepareNames order. Because all
      /// four amounts are Currency, swapping two reads would move one amount into another field
      /// without any error.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.Okres = creator.Read_FromTo();
        this.MedycynaPracy = creator.Read_currency();
        this.DodatkoweSwiadczenia = creator.Read_currency();
        this.CzlonkowieRodziny = creator.Read_currency();
        this.Senior = creator.Read_currency();
      }
    }
    
    public static partial class LuxMedSchema
    {
      
      /// <summary>
      /// Hook registry shared by every LuxMedRow. A null field means no handler, and the rows call
      /// each field with ?.Invoke.
      /// </summary>
      internal static RowDelegate<LuxMedRow, Soneta.Types.FromTo> OkresBeforeEdit;
      
      internal static RowDelegate<LuxMedRow> OkresAfterEdit;
      
      internal static RowDelegate<LuxMedRow, Soneta.Types.Currency> MedycynaPracyBeforeEdit;
      
      internal static RowDelegate<LuxMedRow> MedycynaPracyAfterEdit;
      
      internal static RowDelegate<LuxMedRow, Soneta.Types.Currency> DodatkoweSwiadczeniaBeforeEdit;
      
      internal static RowDelegate<LuxMedRow> DodatkoweSwiadczeniaAfterEdit;
      
      internal static RowDelegate<LuxMedRow, Soneta.Types.Currency> CzlonkowieRodzinyBeforeEdit;
      
      internal static RowDelegate<LuxMedRow> CzlonkowieRodzinyAfterEdit;
      
      internal static RowDelegate<LuxMedRow, Soneta.Types.Currency> SeniorBeforeEdit;
      
      internal static RowDelegate<LuxMedRow> SeniorAfterEdit;
      
      internal static RowDelegate<LuxMedRow> OnLoaded;
      
      internal static RowDelegate<LuxMedRow> OnAdded;
      
      internal static RowDelegate<LuxMedRow> OnEditing;
      
      internal static RowDelegate<LuxMedRow> OnDeleting;
      
      internal static RowDelegate<LuxMedRow> OnDeleted;
      
      internal static RowDelegate<LuxMedRow> OnRepacked;
      
      internal static RowAccessRightsDelegate<LuxMedRow> OnCalcObjectRight;
      
      internal static RowAccessRightsDelegate<LuxMedRow> OnCalcParentsObjectRight;
      
      internal static RowReadOnlyDelegate<LuxMedRow> OnCalcReadOnly;
      
      /// <summary>
      /// Appends value with Delegate.Combine. A null field becomes value itself, and a null value
      /// leaves the field as it was.
      /// </summary>
      public static void AddOkresBeforeEdit(RowDelegate<LuxMedRow, Soneta.Types.FromTo> value)
      {
        OkresBeforeEdit = ((RowDelegate<LuxMedRow, Soneta.Types.FromTo>)(System.Delegate.Combine(OkresBeforeEdit, value)));
      }
      
      public static void AddOkresAfterEdit(RowDelegate<LuxMedRow> value)
      {
        OkresAfterEdit = ((RowDelegate<LuxMedRow>)(System.Delegate.Combine(OkresAfterEdit, value)));
      }
      
      /// <summary>
      /// Same appending as AddOkresBeforeEdit. Handlers receive the amount by ref and run in the
      /// order they were added.
      /// </summary>
      public static void AddMedycynaPracyBeforeEdit(RowDelegate<LuxMedRow, Soneta.Types.Currency> value)
      {
        MedycynaPracyBeforeEdit = ((RowDelegate<LuxMedRow, Soneta.Types.Currency>)(System.Delegate.Combine(MedycynaPracyBeforeEdit, value)));
      }
      
      /// <summary>
      /// Appends an after-edit handler, which runs once the new MedycynaPracy is stored in the
      /// record.
      /// </summary>
      public static void AddMedycynaPracyAfterEdit(RowDelegate<LuxMedRow> value)
      {
        MedycynaPracyAfterEdit = ((RowDelegate<LuxMedRow>)(System.Delegate.Combine(MedycynaPracyAfterEdit, value)));
      }
    }
  }
}
#pragma warning restore 1591
