/*
 * Defines three stored entities of the Quariza module on the Soneta business framework: code
 * definitions (DefKodu), import days (ImportDzienIpower) and imported code entries
 * (KodIpowerImport) that each point to an import day. Each entity has a record class holding raw
 * field values, a row class that reads them lazily and raises lifecycle and edit events, and a
 * static schema class holding the handlers for those events. Tables expose typed indexers, a
 * CreateRow factory and keys that group rows by a date or a parent row. Row overrides always run
 * the base behaviour first, then the matching schema delegate if one is registered.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Types;
using Soneta.Langs;
using Soneta.Kasa;
using Soneta.Core;

namespace dorbenor.quariza.Model
{
  /// <summary>
  /// Klasa modułu
  /// </summary>
  public partial class QuarizaModule : Soneta.Business.Module
  {
  #region DefKodu
  public abstract partial class DefKoduRow : Soneta.Business.GuidedRow
  {
    /// <summary>
    /// Runs the base first, then registers a SymbolRequiredVerifier with the session so the newly
    /// added row is checked for a non-empty Symbol, then calls handlers added through
    /// DefKoduSchema.AddOnAdded. OnLoaded registers no verifier, so only added rows get this check.
    /// The cast to DefKodu in every hook throws if the row is of another type.
    /// </summary>
    protected override void OnAdded()
    {
      base.OnAdded();
      Session.Verifiers.Add(new SymbolRequiredVerifier(this));
      DefKoduSchema.OnAdded?.Invoke((dorbenor.quariza.Model.DefKodu)this);
    }
    /// <summary>
    /// The remaining hooks share one pattern: base behaviour, then the matching static
    /// DefKoduSchema delegate; with no handler registered the null-conditional call does nothing.
    /// </summary>
    protected override void OnLoaded()
    {
      base.OnLoaded();
      DefKoduSchema.OnLoaded?.Invoke((dorbenor.quariza.Model.DefKodu)this);
    }
    protected override void OnEditing()
    {
      base.OnEditing();
      DefKoduSchema.OnEditing?.Invoke((dorbenor.quariza.Model.DefKodu)this);
    }
    protected override void OnDeleting()
    {
      base.OnDeleting();
      DefKoduSchema.OnDeleting?.Invoke((dorbenor.quariza.Model.DefKodu)this);
    }
    protected override void OnDeleted()
    {
      base.OnDeleted();
      DefKoduSchema.OnDeleted?.Invoke((dorbenor.quariza.Model.DefKodu)this);
    }
    protected override void OnRepacked()
    {
      base.OnRepacked();
      DefKoduSchema.OnRepacked?.Invoke((dorbenor.quariza.Model.DefKodu)this);
    }
    /// <summary>
    /// Verifier bound to one row and to the field name "Symbol"; the session asks IsValid whether
    /// the requirement holds.
    /// </summary>
    private class SymbolRequiredVerifier : Soneta.Business.RequiredVerifier
    {
      internal SymbolRequiredVerifier(Soneta.Business.IRow row) : base(row, @"Symbol")
      {
      }
      protected override bool IsValid()
      {
        // Null and "" both count as missing, so a row that keeps the record's default "" fails.
        return !string.IsNullOrEmpty(((DefKoduRow)base.Row).Symbol);
      }
    }
  }
  /// <summary>
  /// Definicje kodów Ipower
  /// </summary>
  public sealed class DefKoduRecord : Soneta.Business.GuidedRecord
  {
    /// <summary>
    /// Symbol starts as "" rather than null and is declared required with at most 10 characters;
    /// ClientCode has the same length limit but is optional.
    /// </summary>
    [Soneta.Business.Required]
    [Soneta.Types.MaxLength(10)]
    public string Symbol = "";
    [Soneta.Types.MaxLength(10)]
    public string ClientCode = "";
    /// <summary>
    /// Load casts the stored int to this enum without checking it, so a number with no matching
    /// member still loads as that raw value.
    /// </summary>
    public dorbenor.quariza.Enums.TypKoduIpower TypKoduIpower;
    /// <summary>
    /// A shallow copy is enough here because the fields are strings, an enum and the Guid, none of
    /// which can be changed in place.
    /// </summary>
    public override Soneta.Business.Record Clone()
    {
      var clone = (DefKoduRecord)MemberwiseClone();
      return clone;
    }
    /// <summary>
    /// Values are read one after another in the order Guid, Symbol, TypKoduIpower, ClientCode; they
    /// must match the order the reader delivers them, or every later field receives the wrong
    /// value.
    /// </summary>
    public override void Load(Soneta.Business.RecordReader creator)
    {
      Guid = creator.Read_guid();
      Symbol = creator.Read_string();
      TypKoduIpower = (dorbenor.quariza.Enums.TypKoduIpower)creator.Read_int();
      ClientCode = creator.Read_string();
    }
  }
  /// <summary>
  /// Static handler lists for DefKoduRow events. Each Add method appends with Delegate.Combine, so
  /// handlers run in registration order, adding null leaves the list unchanged and adding the same
  /// handler twice makes it run twice. Being static, the handlers apply to every DefKodu row in
  /// every session of the process.
  /// </summary>
  public static class DefKoduSchema
  {
    /// <summary>
    /// BeforeEdit handlers receive the incoming value by ref and can replace it before it is
    /// stored; AfterEdit handlers receive only the row.
    /// </summary>
    public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<DefKoduRow, string> value)
    {
      SymbolBeforeEdit = (Soneta.Business.RowDelegate<DefKoduRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value);
    }
    public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      SymbolAfterEdit = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(SymbolAfterEdit, value);
    }
    public static void AddTypKoduIpowerBeforeEdit(Soneta.Business.RowDelegate<DefKoduRow, dorbenor.quariza.Enums.TypKoduIpower> value)
    {
      TypKoduIpowerBeforeEdit = (Soneta.Business.RowDelegate<DefKoduRow, dorbenor.quariza.Enums.TypKoduIpower>)System.Delegate.Combine(TypKoduIpowerBeforeEdit, value);
    }
    public static void AddTypKoduIpowerAfterEdit(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      TypKoduIpowerAfterEdit = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(TypKoduIpowerAfterEdit, value);
    }
    public static void AddClientCodeBeforeEdit(Soneta.Business.RowDelegate<DefKoduRow, string> value)
    {
      ClientCodeBeforeEdit = (Soneta.Business.RowDelegate<DefKoduRow, string>)System.Delegate.Combine(ClientCodeBeforeEdit, value);
    }
    public static void AddClientCodeAfterEdit(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      ClientCodeAfterEdit = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(ClientCodeAfterEdit, value);
    }
    public static void AddOnLoaded(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      OnLoaded = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(OnLoaded, value);
    }
    public static void AddOnAdded(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      OnAdded = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(OnAdded, value);
    }
    public static void AddOnEditing(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      OnEditing = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(OnEditing, value);
    }
    public static void AddOnDeleting(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      OnDeleting = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(OnDeleting, value);
    }
    public static void AddOnDeleted(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      OnDeleted = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(OnDeleted, value);
    }
    public static void AddOnRepacked(Soneta.Business.RowDelegate<DefKoduRow> value)
    {
      OnRepacked = (Soneta.Business.RowDelegate<DefKoduRow>)System.Delegate.Combine(OnRepacked, value);
    }
    /// <summary>
    /// Rights and read-only handlers take the current result by ref, so in a chain each handler
    /// sees and may overwrite the value left by the previous one.
    /// </summary>
    public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<DefKoduRow> value)
    {
      OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<DefKoduRow>) System.Delegate.Combine(OnCalcObjectRight, value);
    }
    public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<DefKoduRow> value)
    {
      OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<DefKoduRow>) System.Delegate.Combine(OnCalcParentsObjectRight, value);
    }
    public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<DefKoduRow> value)
    {
      OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<DefKoduRow>) System.Delegate.Combine(OnCalcReadOnly, value);
    }
    /// <summary>
    /// The fields are internal so that only row classes of this assembly raise them; other code
    /// subscribes through the public Add methods.
    /// </summary>
    internal static Soneta.Business.RowDelegate<DefKoduRow, string> SymbolBeforeEdit;
    internal static Soneta.Business.RowDelegate<DefKoduRow> SymbolAfterEdit;
    internal static Soneta.Business.RowDelegate<DefKoduRow, dorbenor.quariza.Enums.TypKoduIpower> TypKoduIpowerBeforeEdit;
    internal static Soneta.Business.RowDelegate<DefKoduRow> TypKoduIpowerAfterEdit;
    internal static Soneta.Business.RowDelegate<DefKoduRow, string> ClientCodeBeforeEdit;
    internal static Soneta.Business.RowDelegate<DefKoduRow> ClientCodeAfterEdit;
    internal static Soneta.Business.RowDelegate<DefKoduRow> OnLoaded;
    internal static Soneta.Business.RowDelegate<DefKoduRow> OnAdded;
    internal static Soneta.Business.RowDelegate<DefKoduRow> OnEditing;
    internal static Soneta.Business.RowDelegate<DefKoduRow> OnDeleting;
    internal static Soneta.Business.RowDelegate<DefKoduRow> OnDeleted;
    internal static Soneta.Business.RowDelegate<DefKoduRow> OnRepacked;
    internal static Soneta.Business.RowAccessRightsDelegate<DefKoduRow> OnCalcObjectRight;
    internal static Soneta.Business.RowAccessRightsDelegate<DefKoduRow> OnCalcParentsObjectRight;
    internal static Soneta.Business.RowReadOnlyDelegate<DefKoduRow> OnCalcReadOnly;
  }
  #endregion
  #region ImportDzienIpower
  /// <summary>
  /// Table of import days; rows are created by CreateRow, reached by ID, ID array or Guid, and
  /// grouped by import date through WgDataImportu.
  /// </summary>
  public abstract class ImportDzienIpowerTable : Soneta.Business.GuidedTable
  {
    protected ImportDzienIpowerTable() : base()
    {
    }
    /// <summary>
    /// The key object is taken from the session's key collection by its key info and cast to
    /// WgDataImportuKey.
    /// </summary>
    public WgDataImportuKey WgDataImportu => (WgDataImportuKey)Session.Keys[keyInfoImportDzienIpowerWgDataImportu];
    public new dorbenor.quariza.Model.QuarizaModule Module => (dorbenor.quariza.Model.QuarizaModule)base.Module;
    /// <summary>
    /// Each column name is preceded by the divider, so a divider of "," builds ",Guid,DataImportu".
    /// </summary>
    [Soneta.Langs.TranslateIgnore]
    protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
    {
      names.Append(divider);
      names.Append(@"Guid");
      names.Append(divider);
      names.Append(@"DataImportu");
    }
    public new System.Linq.IQueryable<ImportDzienIpower> AsQuery()
    {
      return AsQuery<ImportDzienIpower>();
    }
    /// <summary>
    /// The typed indexers only cast what the base table returns; a row of another class at that ID
    /// or Guid makes the cast throw.
    /// </summary>
    public new ImportDzienIpower this[int id]
    {
      get
      {
        return (ImportDzienIpower)base[id];
      }
    }
    public new ImportDzienIpower[] this[int[] ids]
    {
      get
      {
        return (ImportDzienIpower[])base[ids];
      }
    }
    public new ImportDzienIpower this[System.Guid guid]
    {
      get
      {
        return (ImportDzienIpower)base[guid];
      }
    }
    /// <summary>
    /// Builds rows through the RowCreator constructor, which skips the DataImportu check done by
    /// the date constructor.
    /// </summary>
    protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
    {
      return new ImportDzienIpower(creator);
    }
    /// <summary>
    /// Key entries are [DataImportu, ID]; the ID keeps entries distinct when days share a date, so
    /// rows 5 and 9 with the same date give [date, 5] and [date, 9].
    /// </summary>
    public class WgDataImportuKey : Soneta.Business.Key<ImportDzienIpower>
    {
      internal WgDataImportuKey(Soneta.Business.Table table) : base(table)
      {
      }
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
      {
        return new object[]{((ImportDzienIpowerRecord)rec).DataImportu, row.ID};
      }
      /// <summary>
      /// Returns the rows whose key begins with the given date.
      /// </summary>
      public Soneta.Business.SubTable<ImportDzienIpower> this[Soneta.Types.Date dataimportu]
      {
        get
        {
          return new Soneta.Business.SubTable<ImportDzienIpower>(this, dataimportu);
        }
      }
    }
  }
  /// <summary>
  /// Kody ipower
  /// </summary>
  [Soneta.Types.Caption("Kody ipower")]
  public abstract class ImportDzienIpowerRow : Soneta.Business.GuidedRow
  {
    /// <summary>
    /// The record is cached by AssignRecord; each getter calls GetRecord when it is still null
    /// before reading it.
    /// </summary>
    private ImportDzienIpowerRecord record;
    protected override void AssignRecord(Soneta.Business.Record rec)
    {
      this.record = (ImportDzienIpowerRecord)rec;
    }
    /// <summary>
    /// Used by CreateRow; passes false to the base and leaves the record unset until first access.
    /// </summary>
    protected ImportDzienIpowerRow(Soneta.Business.RowCreator creator) : base(false)
    {
    }
    [System.ComponentModel.Description(@"Dzien importu")]
    [System.ComponentModel.Category(@"Ogólne")]
    [Soneta.Types.Caption("Dzien importu")]
    [Soneta.Business.Required]
    public Soneta.Types.Date DataImportu
    {
      get
      {
        if((record == null))
          GetRecord();
        return record.DataImportu;
      }
    }
    /// <summary>
    /// Constructor for a new day: Date.MinValue is rejected with a RequiredException naming
    /// DataImportu, and the date is written straight into the record. DataImportu has no setter, so
    /// this is where the date is set.
    /// </summary>
    protected ImportDzienIpowerRow([Soneta.Business.Required]Soneta.Types.Date dataimportu) : base(true)
    {
      if(dataimportu == Date.MinValue) 
        throw new Soneta.Business.RequiredException(this, "DataImportu");
      GetRecord();
      this.record.DataImportu = dataimportu;
    }
    /// <summary>
    /// Returns null, so the row reports no primary row.
    /// </summary>
    protected override Soneta.Business.Row PrimaryRow
    {
      get
      {
        return null;
      }
    }
    /// <summary>
    /// On the first read with a null field a MemoText named "ZapisLoga" is created and stored in
    /// the record, so later reads return that same object. Load does not read this field, so a
    /// loaded record starts with null here.
    /// </summary>
    [Soneta.Types.Caption("Log")]
    public Soneta.Business.MemoText ZapisLoga
    {
      get
      {
        if((record == null))
          GetRecord();
        if((record.ZapisLoga == null))
          record.ZapisLoga = CreateMemoText("ZapisLoga");
        return record.ZapisLoga;
      }
      // Order matters: BeforeEdit handlers may change value, GetEdit runs next, then the field is
      // assigned and AfterEdit handlers run; if a BeforeEdit handler throws, the record is left
      // unchanged.
      set
      {
        ImportDzienIpowerSchema.ZapisLogaBeforeEdit?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this, ref value);
        GetEdit(record == null, false);
        record.ZapisLoga = value;
        ImportDzienIpowerSchema.ZapisLogaAfterEdit?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
      }
    }
    /// <summary>
    /// Casts the base table to ImportDniIpower; Module is then reached through this typed table.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public new ImportDniIpower Table
    {
      get
      {
        return (ImportDniIpower)base.Table;
      }
    }
    [System.ComponentModel.Browsable(false)]
    public new dorbenor.quariza.Model.QuarizaModule Module
    {
      get
      {
        return this.Table.Module;
      }
    }
    protected override Soneta.Business.App.TableInfo TableInfo
    {
      get
      {
        return ImportDniIpowerTableInfo;
      }
    }
    /// <summary>
    /// The base rights come from CalcObjectRight, then registered handlers may lower or raise them
    /// through the ref argument; the sealed override keeps subclasses from skipping the handlers.
    /// </summary>
    public sealed override Soneta.Business.AccessRights GetObjectRight()
    {
      Soneta.Business.AccessRights rights = this.CalcObjectRight();
      ImportDzienIpowerSchema.OnCalcObjectRight?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this, ref rights);
      return rights;
    }
    protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
    {
      Soneta.Business.AccessRights rights = this.CalcParentsObjectRight();
      ImportDzienIpowerSchema.OnCalcParentsObjectRight?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this, ref rights);
      return rights;
    }
    /// <summary>
    /// Starts at false, so a row is read-only only when a handler sets the value to true; with
    /// several handlers the last assignment wins.
    /// </summary>
    protected override bool CalcReadOnly()
    {
      bool value = false;
      ImportDzienIpowerSchema.OnCalcReadOnly?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this, ref value);
      return value;
    }
    /// <summary>
    /// Same hook pattern as DefKoduRow: base first, then the schema delegate for ImportDzienIpower.
    /// </summary>
    protected override void OnAdded()
    {
      base.OnAdded();
      ImportDzienIpowerSchema.OnAdded?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
    }
    protected override void OnLoaded()
    {
      base.OnLoaded();
      ImportDzienIpowerSchema.OnLoaded?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
    }
    protected override void OnEditing()
    {
      base.OnEditing();
      ImportDzienIpowerSchema.OnEditing?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
    }
    protected override void OnDeleting()
    {
      base.OnDeleting();
      ImportDzienIpowerSchema.OnDeleting?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
    }
    protected override void OnDeleted()
    {
      base.OnDeleted();
      ImportDzienIpowerSchema.OnDeleted?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
    }
    protected override void OnRepacked()
    {
      base.OnRepacked();
      ImportDzienIpowerSchema.OnRepacked?.Invoke((dorbenor.quariza.Model.ImportDzienIpower)this);
    }
  }
  /// <summary>
  /// Raw field store for one import day; Required on DataImportu is paired with the MinValue check
  /// in the row constructor.
  /// </summary>
  public sealed class ImportDzienIpowerRecord : Soneta.Business.GuidedRecord
  {
    [Soneta.Business.Required]
    public Soneta.Types.Date DataImportu;
    public Soneta.Business.MemoText ZapisLoga;
    /// <summary>
    /// MemberwiseClone copies the ZapisLoga reference, so it is replaced with ZapisLoga.Clone(); a
    /// null log stays null.
    /// </summary>
    public override Soneta.Business.Record Clone()
    {
      var clone = (ImportDzienIpowerRecord)MemberwiseClone();
      if(ZapisLoga != null)         
        clone.ZapisLoga = ZapisLoga.Clone();
      return clone;
    }
    /// <summary>
    /// Reads only Guid and then DataImportu, in that order; ZapisLoga stays null until the row's
    /// getter creates it.
    /// </summary>
    public override void Load(Soneta.Business.RecordReader creator)
    {
      Guid = creator.Read_guid();
      DataImportu = creator.Read_date();
    }
  }
  /// <summary>
  /// Handler registry for ImportDzienIpowerRow, built like DefKoduSchema: appended with
  /// Delegate.Combine, run in registration order and shared by every session.
  /// </summary>
  public static class ImportDzienIpowerSchema
  {
    public static void AddZapisLogaBeforeEdit(Soneta.Business.RowDelegate<ImportDzienIpowerRow, Soneta.Business.MemoText> value)
    {
      ZapisLogaBeforeEdit = (Soneta.Business.RowDelegate<ImportDzienIpowerRow, Soneta.Business.MemoText>)System.Delegate.Combine(ZapisLogaBeforeEdit, value);
    }
    public static void AddZapisLogaAfterEdit(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      ZapisLogaAfterEdit = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(ZapisLogaAfterEdit, value);
    }
    public static void AddOnLoaded(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      OnLoaded = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(OnLoaded, value);
    }
    public static void AddOnAdded(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      OnAdded = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(OnAdded, value);
    }
    public static void AddOnEditing(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      OnEditing = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(OnEditing, value);
    }
    public static void AddOnDeleting(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      OnDeleting = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(OnDeleting, value);
    }
    public static void AddOnDeleted(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      OnDeleted = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(OnDeleted, value);
    }
    public static void AddOnRepacked(Soneta.Business.RowDelegate<ImportDzienIpowerRow> value)
    {
      OnRepacked = (Soneta.Business.RowDelegate<ImportDzienIpowerRow>)System.Delegate.Combine(OnRepacked, value);
    }
    public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<ImportDzienIpowerRow> value)
    {
      OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<ImportDzienIpowerRow>) System.Delegate.Combine(OnCalcObjectRight, value);
    }
    public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<ImportDzienIpowerRow> value)
    {
      OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<ImportDzienIpowerRow>) System.Delegate.Combine(OnCalcParentsObjectRight, value);
    }
    public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<ImportDzienIpowerRow> value)
    {
      OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<ImportDzienIpowerRow>) System.Delegate.Combine(OnCalcReadOnly, value);
    }
    /// <summary>
    /// Raised by ImportDzienIpowerRow's ZapisLoga setter, lifecycle hooks, GetObjectRight,
    /// GetParentsObjectRight and CalcReadOnly.
    /// </summary>
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow, Soneta.Business.MemoText> ZapisLogaBeforeEdit;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> ZapisLogaAfterEdit;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> OnLoaded;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> OnAdded;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> OnEditing;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> OnDeleting;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> OnDeleted;
    internal static Soneta.Business.RowDelegate<ImportDzienIpowerRow> OnRepacked;
    internal static Soneta.Business.RowAccessRightsDelegate<ImportDzienIpowerRow> OnCalcObjectRight;
    internal static Soneta.Business.RowAccessRightsDelegate<ImportDzienIpowerRow> OnCalcParentsObjectRight;
    internal static Soneta.Business.RowReadOnlyDelegate<ImportDzienIpowerRow> OnCalcReadOnly;
  }
  #endregion
  #region KodIpowerImport
  /// <summary>
  /// Kody ipower import
  /// </summary>
  public abstract class KodIpowerImportTable : Soneta.Business.GuidedTable
  {
    protected KodIpowerImportTable() : base()
    {
    }
    /// <summary>
    /// Two keys over imported codes: one groups them under their parent import day, the other by
    /// DailyDate; both are taken from the session's key collection.
    /// </summary>
    public ImportDzienIpowerRelation WgImportDzienIpower => (ImportDzienIpowerRelation)Session.Keys[keyInfoKodIpowerImportImportDzienIpower];
    public WgDailyDateKey WgDailyDate => (WgDailyDateKey)Session.Keys[keyInfoKodIpowerImportWgDailyDate];
    public new dorbenor.quariza.Model.QuarizaModule Module => (dorbenor.quariza.Model.QuarizaModule)base.Module;
    /// <summary>
    /// Appends 20 column names, each preceded by the divider, starting with Guid and
    /// ImportDzienIpower and ending with DayType.
    /// </summary>
    [Soneta.Langs.TranslateIgnore]
    protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
    {
      names.Append(divider);
      names.Append(@"Guid");
      names.Append(divider);
      names.Append(@"ImportDzienIpower");
      names.Append(divider);
      names.Append(@"AssgTimeDtlID");
      names.Append(divider);
      names.Append(@"TimeSheetHoursID");
      names.Append(divider);
      names.Append(@"DailyDate");
      names.Append(divider);
      names.Append(@"JobCode");
      names.Append(divider);
      names.Append(@"JobCodeDesc");
      names.Append(divider);
      names.Append(@"ClientName");
      names.Append(divider);
      names.Append(@"ChargeCode");
      names.Append(divider);
      names.Append(@"PerEndDate");
      names.Append(divider);
      names.Append(@"PerEntryDate");
      names.Append(divider);
      names.Append(@"ProcessDate");
      names.Append(divider);
      names.Append(@"TimeJnlType");
      names.Append(divider);
      names.Append(@"Hours");
      names.Append(divider);
      names.Append(@"StaffEntityCode");
      names.Append(divider);
      names.Append(@"StaffCode");
      names.Append(divider);
      names.Append(@"StaffName");
      names.Append(divider);
      names.Append(@"StaffGradeCode");
      names.Append(divider);
      names.Append(@"ClientCode");
      names.Append(divider);
      names.Append(@"DayType");
    }
    public new System.Linq.IQueryable<KodIpowerImport> AsQuery()
    {
      return AsQuery<KodIpowerImport>();
    }
    public new KodIpowerImport this[int id]
    {
      get
      {
        return (KodIpowerImport)base[id];
      }
    }
    public new KodIpowerImport[] this[int[] ids]
    {
      get
      {
        return (KodIpowerImport[])base[ids];
      }
    }
    public new KodIpowerImport this[System.Guid guid]
    {
      get
      {
        return (KodIpowerImport)base[guid];
      }
    }
    /// <summary>
    /// Builds rows through the RowCreator constructor, which does not require a parent import day.
    /// </summary>
    protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
    {
      return new KodIpowerImport(creator);
    }
    /// <summary>
    /// Key entries are [parent ImportDzienIpower, ID], so the indexer returns the codes imported
    /// under one day, and the ID keeps entries of the same day distinct.
    /// </summary>
    public class ImportDzienIpowerRelation : Soneta.Business.Key<KodIpowerImport>
    {
      internal ImportDzienIpowerRelation(Soneta.Business.Table table) : base(table)
      {
      }
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
      {
        return new object[]{((KodIpowerImportRecord)rec).ImportDzienIpower, row.ID};
      }
      public Soneta.Business.SubTable<KodIpowerImport> this[ImportDzienIpower importdzienipower]
      {
        get
        {
          return new Soneta.Business.SubTable<KodIpowerImport>(this, importdzienipower);
        }
      }
    }
    /// <summary>
    /// Groups codes by DailyDate with the ID second; the indexer returns the codes of one date,
    /// whichever import day they belong to.
    /// </summary>
    public class WgDailyDateKey : Soneta.Business.Key<KodIpowerImport>
    {
      internal WgDailyDateKey(Soneta.Business.Table table) : base(table)
      {
      }
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
      {
        return new object[]{((KodIpowerImportRecord)rec).DailyDate, row.ID};
      }
      public Soneta.Business.SubTable<KodIpowerImport> this[Soneta.Types.Date dailydate]
      {
        get
        {
          return new Soneta.Business.SubTable<KodIpowerImport>(this, dailydate);
        }
      }
    }
  }
  /// <summary>
  /// Kody ipower import
  /// </summary>
  [Soneta.Types.Caption("Kody ipower import")]
  public abstract partial class KodIpowerImportRow : Soneta.Business.GuidedRow
  {
    /// <summary>
    /// Cached record, set by AssignRecord and loaded by GetRecord on first access.
    /// </summary>
    private KodIpowerImportRecord record;
    protected override void AssignRecord(Soneta.Business.Record rec)
    {
      this.record = (KodIpowerImportRecord)rec;
    }
    protected KodIpowerImportRow(Soneta.Business.RowCreator creator) : base(false)
    {
    }
    [System.ComponentModel.Description(@"Import kodow")]
    [System.ComponentModel.Category(@"Ogólne")]
    [Soneta.Types.Caption("Import kodow")]
    [Soneta.Business.Required]
    public ImportDzienIpower ImportDzienIpower
    {
      // The parent is resolved by GetRowReference, which is given the record field by ref; there
      // is no setter, so the parent is fixed by the constructor.
      get
      {
        if((record == null))
          GetRecord();
        return (ImportDzienIpower)GetRowReference(ref record.ImportDzienIpower);
      }
    }
    /// <summary>
    /// A null parent is rejected with a RequiredException naming ImportDzienIpower before any
    /// record is created.
    /// </summary>
    protected KodIpowerImportRow([Soneta.Business.Required]ImportDzienIpower importdzienipower) : base(true)
    {
      if((importdzienipower == null)) 
        throw new Soneta.Business.RequiredException(this, "ImportDzienIpower");
      GetRecord();
      this.record.ImportDzienIpower = importdzienipower;
    }
    protected override Soneta.Business.Row PrimaryRow
    {
      get
      {
        return null;
      }
    }
    /// <summary>
    /// Maximum lengths for the text fields of an imported code, one constant per field, such as 15
    /// for JobCode and 2 for TimeJnlType.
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
    /// Same setter order as ZapisLoga: BeforeEdit handlers may replace the value by ref, then
    /// GetEdit, assignment and AfterEdit.
    /// </summary>
    [System.ComponentModel.Description(@"Unikalny i jednoznaczny numer po którym można zidentyfikować zapis jaki przyjdzie z timesheet")]
    [System.ComponentModel.Category(@"Ogólne")]
    [Soneta.Types.Caption("ID kodu ipower")]
    public int AssgTimeDtlID
    {
      get
      {
        if((record == null))
          GetRecord();
        return record.AssgTimeDtlID;
      }
      set
      {
        KodIpowerImportSchema.AssgTimeDtlIDBeforeEdit?.Invoke((dorbenor.quariza.Model.KodIpowerImport)this, ref value);
        GetEdit(record == null, false);
        record.AssgTimeDtlID = value;
        KodIpowerImportSchema.AssgTimeDtlIDAfterEdit?.Invoke((dorbenor.quariza.Model.KodIpowerImport)this);
      }
    }
    /// <summary>
    /// Follows the AssgTimeDtlID pattern with its own BeforeEdit and AfterEdit delegates in
    /// KodIpowerImportSchema.
    /// </summary>
    [System.ComponentModel.Description(@"ID timesheet kodu ipower")]
    [System.ComponentModel.Category(@"Ogólne")]
    [Soneta.Types.Caption("ID timesheet kodu ipower")]
    public int TimeSheetHoursID
    {
      get
      {
        if((record == null))
          GetRecord();
        return record.TimeSheetHoursID;
      }
      set
      {
        KodIpowerImportSchema.TimeSheetHoursIDBeforeEdit?.Invoke((dorbenor.quariza.Model.KodIpowerImport)this, ref value);
        GetEdit(record == null, false);
        record.TimeSheetHoursID = value;
        KodIpowerImportSchema.TimeSheetHoursIDAfterEdit?.Invoke((dorbenor.quariza.Model.KodIpowerImport)this);
      }
    }
  }
  #endregion
  }
}
