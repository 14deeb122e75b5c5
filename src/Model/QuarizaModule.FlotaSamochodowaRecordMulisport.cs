/*
 * Defines, inside the QuarizaModule partial class, the Soneta storage and editing layer for two
 * employee-linked record kinds, Mulisport and FlotaSamochodowa, each with an employee reference, a
 * required Okres period and currency amounts. A record class holds the raw field values and fills
 * them from a RecordReader in a fixed order. A row class fetches that record lazily and sends each
 * settable property through static before-edit delegates, then GetEdit, then the record field,
 * then after-edit delegates, all held in the matching schema class. Lifecycle overrides call the
 * base hook before the schema delegate, and OnAdded registers a verifier that rejects an empty
 * Okres. The delegates are static, so one registered handler applies to every row of that type.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.quariza.Model
{
  public partial class QuarizaModule : Module
  {
    /// <summary>
    /// Typed table for Mulisport rows. Each indexer casts the base result to Mulisport, which holds
    /// for rows this table builds because CreateRow always constructs a Mulisport.
    /// </summary>
    public abstract class MulisportTable : GuidedTable
    {
      protected MulisportTable() {}
      /// <summary>
      /// Looks up the session-wide key registered under keyInfoMulisportPracownik and casts it, so
      /// each access uses the session's shared key rather than building a new one.
      /// </summary>
      public PracownikRelation WgPracownik { get { return (PracownikRelation)this.Session.Keys[keyInfoMulisportPracownik]; } }
      public new QuarizaModule Module { get { return (QuarizaModule)base.Module; } }
      public new System.Linq.IQueryable<Mulisport> AsQuery() { return base.AsQuery<Mulisport>(); }
      public new Mulisport this[int id] { get { return (Mulisport)base[id]; } }
      public new Mulisport[] this[int[] ids] { get { return (Mulisport[])base[ids]; } }
      public new Mulisport this[System.Guid guid] { get { return (Mulisport)base[guid]; } }

      /// <summary>
      /// Factory the base table uses to turn a RowCreator into a concrete row object.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) { return new Mulisport(creator); }

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("OkresFrom");
        names.Append(divider);
        names.Append("OkresTo");
        names.Append(divider);
        names.Append("KwotaValue");
        names.Append(divider);
        names.Append("KwotaSymbol");
        names.Append(divider);
        names.Append("OsobaTowarzyszacaValue");
        names.Append(divider);
        names.Append("OsobaTowarzyszacaSymbol");
      }

      /// <summary>
      /// Key over Mulisport rows. GetData gives each entry the record's Pracownik followed by the
      /// row ID, so two rows for the same employee still get separate entries.
      /// </summary>
      public class PracownikRelation : Key<Mulisport>
      {
        internal PracownikRelation(Soneta.Business.Table table) : base(table) {}
        protected override object[] GetData(Row row, Record rec) { return new object[] { ((MulisportRecord)rec).Pracownik, row.ID }; }
        /// <summary>
        /// Returns a fresh SubTable narrowed to the given employee through this key each time it is
        /// read.
        /// </summary>
        public SubTable<Mulisport> this[Pracownik pracownik]
        {
          get
          {
            return new SubTable<Mulisport>(this, pracownik);
          }
        }
      }
    }

    /// <summary>
    /// Plain field storage behind MulisportRow. Clone uses MemberwiseClone, a shallow copy, so the
    /// clone shares the same Pracownik row reference.
    /// </summary>
    public sealed class MulisportRecord : GuidedRecord
    {
      [Required]
      [ParentTable("Pracownik")]
      public IRow Pracownik;
      [Required]
      public FromTo Okres;
      public Currency Kwota;
      public Currency OsobaTowarzyszaca;

      public override Soneta.Business.Record Clone() { return (MulisportRecord)this.MemberwiseClone(); }
      /// <summary>
      /// The Read_ calls take no column name, so their order alone decides which stored value
      /// reaches which field. The order is Guid, employee from "Pracownicy", Okres, Kwota,
      /// OsobaTowarzyszaca, matching PrepareNames.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.Okres = creator.Read_FromTo();
        this.Kwota = creator.Read_currency();
        this.OsobaTowarzyszaca = creator.Read_currency();
      }
    }

    public static partial class MulisportSchema
    {
      /// <summary>
      /// Each Add method merges the new handler into the field with Delegate.Combine, so handlers
      /// accumulate and run in registration order. Combining onto a null field just yields the new
      /// handler.
      /// </summary>
      internal static RowDelegate<MulisportRow,FromTo> OkresBeforeEdit;
      public static void AddOkresBeforeEdit(RowDelegate<MulisportRow,FromTo> value) { OkresBeforeEdit = (RowDelegate<MulisportRow,FromTo>)System.Delegate.Combine(OkresBeforeEdit, value); }
      internal static RowDelegate<MulisportRow> OkresAfterEdit;
      public static void AddOkresAfterEdit(RowDelegate<MulisportRow> value) { OkresAfterEdit = (RowDelegate<MulisportRow>)System.Delegate.Combine(OkresAfterEdit, value); }
      internal static RowDelegate<MulisportRow,Currency> KwotaBeforeEdit;
      public static void AddKwotaBeforeEdit(RowDelegate<MulisportRow,Currency> value) { KwotaBeforeEdit = (RowDelegate<MulisportRow,Currency>)System.Delegate.Combine(KwotaBeforeEdit, value); }
      internal static RowDelegate<MulisportRow> KwotaAfterEdit;
      public static void AddKwotaAfterEdit(RowDelegate<MulisportRow> value) { KwotaAfterEdit = (RowDelegate<MulisportRow>)System.Delegate.Combine(KwotaAfterEdit, value); }
      internal static RowDelegate<MulisportRow,Currency> OsobaTowarzyszacaBeforeEdit;
      public static void AddOsobaTowarzyszacaBeforeEdit(RowDelegate<MulisportRow,Currency> value) { OsobaTowarzyszacaBeforeEdit = (RowDelegate<MulisportRow,Currency>)System.Delegate.Combine(OsobaTowarzyszacaBeforeEdit, value); }
      internal static RowDelegate<MulisportRow> OsobaTowarzyszacaAfterEdit;

      /// <summary>
      /// Lifecycle hooks invoked by MulisportRow after the base framework hook. As internal fields
      /// they can only be assigned from code in this assembly.
      /// </summary>
      internal static RowDelegate<MulisportRow> OnLoaded;
      internal static RowDelegate<MulisportRow> OnAdded;
      internal static RowDelegate<MulisportRow> OnEditing;
      internal static RowDelegate<MulisportRow> OnDeleting;
      internal static RowDelegate<MulisportRow> OnDeleted;
      internal static RowDelegate<MulisportRow> OnRepacked;

      /// <summary>
      /// Rights and read-only hooks receive the computed value by ref, so each handler can raise or
      /// lower it and later handlers see the earlier changes.
      /// </summary>
      internal static RowAccessRightsDelegate<MulisportRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<MulisportRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<MulisportRow> OnCalcReadOnly;
    }

    /// <summary>
    /// Abstract row over a MulisportRecord. The record field stays null until GetRecord or
    /// AssignRecord supplies it, so every getter first checks for null.
    /// </summary>
    [Caption("Mulisport")]
    public abstract class MulisportRow : GuidedRow
    {
      /// <summary>
      /// Receives the record from the framework; the cast throws if a record of another type is
      /// supplied.
      /// </summary>
      protected override void AssignRecord(Record rec) { record = (MulisportRecord)rec; }

      /// <summary>
      /// Constructor for rows the framework loads: base(false) and no record fetch here, so the
      /// data is pulled on first access.
      /// </summary>
      protected MulisportRow(RowCreator creator) : base(false) {}

      /// <summary>
      /// Constructor for new rows. A null employee fails with RequiredException before any record
      /// is touched. GetRecord must run before the assignment so record is not null, and this
      /// direct write bypasses the schema edit hooks.
      /// </summary>
      protected MulisportRow([Required] Pracownik pracownik) : base(true)
      {
        if (pracownik == null) throw new RequiredException(this, "Pracownik");

        GetRecord();
        record.Pracownik = pracownik;
      }

      /// <summary>
      /// Returns null, so this row names no primary row to the framework.
      /// </summary>
      protected override Row PrimaryRow { get { return null; } }

      private MulisportRecord record;

      [Caption("Pracownik")]
      [Category("Ogólne")]
      [Description("Pracownik")]
      [Required]
      public Pracownik Pracownik { get { if (record==null) GetRecord(); return (Pracownik)GetRowReference(ref record.Pracownik); } }

      [Caption("Okres")]
      [Category("Ogólne")]
      [Description("Okres")]
      [Required]
      public FromTo Okres
      { 
        get
        {
          if (record==null) GetRecord();
          return record.Okres;
        }
        set 
        {
          // Before-edit handlers run first and may replace the value through ref. The empty check
          // applies to the value after they run, so a handler can turn an empty period into a
          // valid one, or make a valid one fail with RequiredException.
          MulisportSchema.OkresBeforeEdit?.Invoke(this, ref value);
          if (value == FromTo.Empty) throw new RequiredException(this, "Okres");

          // Puts the row into edit state before the field changes. The first argument is true when
          // the record has not been fetched yet.
          GetEdit(this.record == null, false);
          record.Okres = value;
          MulisportSchema.OkresAfterEdit?.Invoke(this);
        }
      }

      [Caption("Kwota pracownika")]
      [Category("Ogólne")]
      [Description("Kwota pracownika")]
      public Currency Kwota
      { 
        get
        {
          if (record==null) GetRecord();
          return record.Kwota;
        }
        set 
        {
          // Same sequence as Okres but with no required check, so any Currency, including zero, is
          // stored.
          MulisportSchema.KwotaBeforeEdit?.Invoke(this, ref value);

          GetEdit(this.record == null, false);
          record.Kwota = value;
          MulisportSchema.KwotaAfterEdit?.Invoke(this);
        }
      }

      [Caption("Osoba towarzysząca")]
      [Category("Ogólne")]
      [Description("Osoba towarzysząca")]
      public Currency OsobaTowarzyszaca
      { 
        get
        {
          if (record==null) GetRecord();
          return record.OsobaTowarzyszaca;
        }
        set 
        {
          // OsobaTowarzyszaca follows the same handler, GetEdit, store, after-edit sequence as
          // Kwota, with no validation of its own.
          MulisportSchema.OsobaTowarzyszacaBeforeEdit?.Invoke(this, ref value);

          GetEdit(this.record == null, false);
          record.OsobaTowarzyszaca = value;
          MulisportSchema.OsobaTowarzyszacaAfterEdit?.Invoke(this);
        }
      }

      [System.ComponentModel.Browsable(false)]
      public new Mulisports Table { get { return (Mulisports)base.Table; } }
      [System.ComponentModel.Browsable(false)]
      public new QuarizaModule Module { get { return Table.Module; } }
      /// <summary>
      /// Supplies the module-level table metadata for Mulisport rows to the base row.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo { get { return MulisportsTableInfo; } }

      /// <summary>
      /// Sealed, so the only way to adjust rights for this row type is the OnCalcObjectRight
      /// handlers. They start from the framework's CalcObjectRight result.
      /// </summary>
      public sealed override AccessRights GetObjectRight() 
      {
        var right = this.CalcObjectRight();
        MulisportSchema.OnCalcObjectRight?.Invoke(this, ref right); 
        return right;
      }

      /// <summary>
      /// Same pattern as GetObjectRight, applied to the rights derived from parent rows.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() 
      {
        var right = this.CalcParentsObjectRight();
        MulisportSchema.OnCalcParentsObjectRight?.Invoke(this, ref right); 
        return right;
      }

      /// <summary>
      /// Starts from false and does not consult the base, so a row is read-only only if some
      /// OnCalcReadOnly handler sets the result to true.
      /// </summary>
      protected override bool CalcReadOnly() 
      {
        bool result = false;
        MulisportSchema.OnCalcReadOnly?.Invoke(this, ref result); 
        return result;
      }

      /// <summary>
      /// The verifier is registered only when a row is added, not when it is loaded. Okres is then
      /// checked by the session's verifiers as well as by the setter.
      /// </summary>
      protected override void OnAdded() {base.OnAdded(); Session.Verifiers.Add(new OkresRequiredVerifier(this)); MulisportSchema.OnAdded?.Invoke(this);}

      private class OkresRequiredVerifier : RequiredVerifier
      {
        internal OkresRequiredVerifier(IRow row) : base(row,"Okres") {}
        /// <summary>
        /// Valid when Okres differs from FromTo.Empty. The read goes through the property, so the
        /// record is fetched if needed.
        /// </summary>
        protected override bool IsValid() { return !(((MulisportRow)this.Row).Okres == FromTo.Empty); }
      }

      /// <summary>
      /// Each lifecycle override runs the framework behaviour first and then the schema hook, so
      /// handlers see the row after base processing.
      /// </summary>
      protected override void OnLoaded() {base.OnLoaded(); MulisportSchema.OnLoaded?.Invoke(this);}
      protected override void OnEditing() {base.OnEditing(); MulisportSchema.OnEditing?.Invoke(this);}
      protected override void OnDeleting() {base.OnDeleting(); MulisportSchema.OnDeleting?.Invoke(this);}
      protected override void OnDeleted() {base.OnDeleted(); MulisportSchema.OnDeleted?.Invoke(this);}
      protected override void OnRepacked() {base.OnRepacked(); MulisportSchema.OnRepacked?.Invoke(this);}
    }

    /// <summary>
    /// Storage for FlotaSamochodowa rows. NumerRejestracyjny starts as an empty string rather than
    /// null and is limited to 100 characters by MaxLength.
    /// </summary>
    public sealed class FlotaSamochodowaRecord : GuidedRecord
    {
      [Required]
      [ParentTable("Pracownik")]
      public IRow Pracownik;
      [Required]
      public FromTo Okres;
      [MaxLength(100)]
      public string NumerRejestracyjny = "";
      public Currency Leasing;
      public Currency Tax;
      public Currency Parking;
      public Currency Fuel;

      public override Soneta.Business.Record Clone() { return (FlotaSamochodowaRecord)this.MemberwiseClone(); }
      /// <summary>
      /// Positional reads in the order Guid, employee, Okres, NumerRejestracyjny, Leasing, Tax,
      /// Parking, Fuel. Adding or moving a field changes which stored value every later field
      /// receives.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.Okres = creator.Read_FromTo();
        this.NumerRejestracyjny = creator.Read_string();
        this.Leasing = creator.Read_currency();
        this.Tax = creator.Read_currency();
        this.Parking = creator.Read_currency();
        this.Fuel = creator.Read_currency();
      }
    }

    /// <summary>
    /// Hook registry for FlotaSamochodowaRow. Every hook field here has a public Add method built
    /// on Delegate.Combine, so code in any assembly can append handlers, which run in registration
    /// order.
    /// </summary>
    public static class FlotaSamochodowaSchema
    {
      internal static RowDelegate<FlotaSamochodowaRow,FromTo> OkresBeforeEdit;
      public static void AddOkresBeforeEdit(RowDelegate<FlotaSamochodowaRow,FromTo> value) { OkresBeforeEdit = (RowDelegate<FlotaSamochodowaRow,FromTo>)System.Delegate.Combine(OkresBeforeEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow> OkresAfterEdit;
      public static void AddOkresAfterEdit(RowDelegate<FlotaSamochodowaRow> value) { OkresAfterEdit = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OkresAfterEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow,string> NumerRejestracyjnyBeforeEdit;
      public static void AddNumerRejestracyjnyBeforeEdit(RowDelegate<FlotaSamochodowaRow,string> value) { NumerRejestracyjnyBeforeEdit = (RowDelegate<FlotaSamochodowaRow,string>)System.Delegate.Combine(NumerRejestracyjnyBeforeEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow> NumerRejestracyjnyAfterEdit;
      public static void AddNumerRejestracyjnyAfterEdit(RowDelegate<FlotaSamochodowaRow> value) { NumerRejestracyjnyAfterEdit = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(NumerRejestracyjnyAfterEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow,Currency> LeasingBeforeEdit;
      public static void AddLeasingBeforeEdit(RowDelegate<FlotaSamochodowaRow,Currency> value) { LeasingBeforeEdit = (RowDelegate<FlotaSamochodowaRow,Currency>)System.Delegate.Combine(LeasingBeforeEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow> LeasingAfterEdit;
      public static void AddLeasingAfterEdit(RowDelegate<FlotaSamochodowaRow> value) { LeasingAfterEdit = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(LeasingAfterEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow,Currency> TaxBeforeEdit;
      public static void AddTaxBeforeEdit(RowDelegate<FlotaSamochodowaRow,Currency> value) { TaxBeforeEdit = (RowDelegate<FlotaSamochodowaRow,Currency>)System.Delegate.Combine(TaxBeforeEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow> TaxAfterEdit;
      public static void AddTaxAfterEdit(RowDelegate<FlotaSamochodowaRow> value) { TaxAfterEdit = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(TaxAfterEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow,Currency> ParkingBeforeEdit;
      public static void AddParkingBeforeEdit(RowDelegate<FlotaSamochodowaRow,Currency> value) { ParkingBeforeEdit = (RowDelegate<FlotaSamochodowaRow,Currency>)System.Delegate.Combine(ParkingBeforeEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow> ParkingAfterEdit;
      public static void AddParkingAfterEdit(RowDelegate<FlotaSamochodowaRow> value) { ParkingAfterEdit = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(ParkingAfterEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow,Currency> FuelBeforeEdit;
      public static void AddFuelBeforeEdit(RowDelegate<FlotaSamochodowaRow,Currency> value) { FuelBeforeEdit = (RowDelegate<FlotaSamochodowaRow,Currency>)System.Delegate.Combine(FuelBeforeEdit, value); }
      internal static RowDelegate<FlotaSamochodowaRow> FuelAfterEdit;
      public static void AddFuelAfterEdit(RowDelegate<FlotaSamochodowaRow> value) { FuelAfterEdit = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(FuelAfterEdit, value); }

      internal static RowDelegate<FlotaSamochodowaRow> OnLoaded;
      public static void AddOnLoaded(RowDelegate<FlotaSamochodowaRow> value) { OnLoaded = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnLoaded, value); }
      internal static RowDelegate<FlotaSamochodowaRow> OnAdded;
      public static void AddOnAdded(RowDelegate<FlotaSamochodowaRow> value) { OnAdded = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnAdded, value); }
      internal static RowDelegate<FlotaSamochodowaRow> OnEditing;
      public static void AddOnEditing(RowDelegate<FlotaSamochodowaRow> value) { OnEditing = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnEditing, value); }
      internal static RowDelegate<FlotaSamochodowaRow> OnDeleting;
      public static void AddOnDeleting(RowDelegate<FlotaSamochodowaRow> value) { OnDeleting = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnDeleting, value); }
      internal static RowDelegate<FlotaSamochodowaRow> OnDeleted;
      public static void AddOnDeleted(RowDelegate<FlotaSamochodowaRow> value) { OnDeleted = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnDeleted, value); }
      internal static RowDelegate<FlotaSamochodowaRow> OnRepacked;
      public static void AddOnRepacked(RowDelegate<FlotaSamochodowaRow> value) { OnRepacked = (RowDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnRepacked, value); }

      /// <summary>
      /// Rights and read-only hooks take the value by ref, and each handler sees changes made by
      /// those registered before it.
      /// </summary>
      internal static RowAccessRightsDelegate<FlotaSamochodowaRow> OnCalcObjectRight;
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<FlotaSamochodowaRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnCalcObjectRight, value); }
      internal static RowAccessRightsDelegate<FlotaSamochodowaRow> OnCalcParentsObjectRight;
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<FlotaSamochodowaRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value); }
      internal static RowReadOnlyDelegate<FlotaSamochodowaRow> OnCalcReadOnly;
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<FlotaSamochodowaRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<FlotaSamochodowaRow>)System.Delegate.Combine(OnCalcReadOnly, value); }
    }

    public abstract partial class FlotaSamochodowaRow : GuidedRow
    {
      /// <summary>
      /// Parking and Fuel follow the shared row pattern: fetch the record lazily on read, and on
      /// write run the before-edit handlers, GetEdit, store, then the after-edit handlers. Any
      /// Currency value, zero included, is accepted.
      /// </summary>
      [Caption("Parking")]
      [Category("Ogólne")]
      [Description("Parking")]
      public Currency Parking
      { 
        get
        {
          if (record==null) GetRecord();
          return record.Parking;
        }
        set 
        {
          // A handler may rewrite the incoming amount through ref before it is stored.
          FlotaSamochodowaSchema.ParkingBeforeEdit?.Invoke(this, ref value);

          GetEdit(this.record == null, false);
          record.Parking = value;
          FlotaSamochodowaSchema.ParkingAfterEdit?.Invoke(this);
        }
      }

      [Caption("Fuel")]
      [Category("Ogólne")]
      [Description("Fuel")]
      public Currency Fuel
      { 
        get
        {
          if (record==null) GetRecord();
          return record.Fuel;
        }
        set 
        {
          FlotaSamochodowaSchema.FuelBeforeEdit?.Invoke(this, ref value);

          GetEdit(this.record == null, false);
          record.Fuel = value;
          FlotaSamochodowaSchema.FuelAfterEdit?.Invoke(this);
        }
      }

      [System.ComponentModel.Browsable(false)]
      public new FlotySamochodowe Table { get { return (FlotySamochodowe)base.Table; } }
      [System.ComponentModel.Browsable(false)]
      public new QuarizaModule Module { get { return Table.Module; } }
      /// <summary>
      /// Supplies the module-level table metadata for FlotaSamochodowa rows to the base row.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo { get { return FlotySamochodoweTableInfo; } }

      /// <summary>
      /// Sealed rights computation: the framework result is passed through the OnCalcObjectRight
      /// handlers before it is returned.
      /// </summary>
      public sealed override AccessRights GetObjectRight() 
      {
        var right = this.CalcObjectRight();
        FlotaSamochodowaSchema.OnCalcObjectRight?.Invoke(this, ref right); 
        return right;
      }

      protected sealed override AccessRights GetParentsObjectRight() 
      {
        var right = this.CalcParentsObjectRight();
        FlotaSamochodowaSchema.OnCalcParentsObjectRight?.Invoke(this, ref right); 
        return right;
      }

      /// <summary>
      /// Defaults to editable; only an OnCalcReadOnly handler can make the row read-only.
      /// </summary>
      protected override bool CalcReadOnly() 
      {
        bool result = false;
        FlotaSamochodowaSchema.OnCalcReadOnly?.Invoke(this, ref result); 
        return result;
      }

      /// <summary>
      /// Registers the empty-Okres verifier for newly added fleet rows before the OnAdded handlers
      /// run.
      /// </summary>
      protected override void OnAdded() {base.OnAdded(); Session.Verifiers.Add(new OkresRequiredVerifier(this)); FlotaSamochodowaSchema.OnAdded?.Invoke(this);}

      private class OkresRequiredVerifier : RequiredVerifier
      {
        internal OkresRequiredVerifier(IRow row) : base(row,"Okres") {}
        /// <summary>
        /// Casts to FlotaSamochodowaRow and reads Okres through its property, so the check sees the
        /// current record value.
        /// </summary>
        protected override bool IsValid() { return !(((FlotaSamochodowaRow)this.Row).Okres == FromTo.Empty); }
      }

      /// <summary>
      /// Base lifecycle behaviour runs first, then the matching schema handler.
      /// </summary>
      protected override void OnLoaded() {base.OnLoaded(); FlotaSamochodowaSchema.OnLoaded?.Invoke(this);}
      protected override void OnEditing() {base.OnEditing(); FlotaSamochodowaSchema.OnEditing?.Invoke(this);}
      protected override void OnDeleting() {base.OnDeleting(); FlotaSamochodowaSchema.OnDeleting?.Invoke(this);}
      protected override void OnDeleted() {base.OnDeleted(); FlotaSamochodowaSchema.OnDeleted?.Invoke(this);}
      protected override void OnRepacked() {base.OnRepacked(); FlotaSamochodowaSchema.OnRepacked?.Invoke(this);}
    }
  }
}
