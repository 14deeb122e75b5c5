/*
 * Declares, inside the partial QuarizaModule, the table, row and record classes of two
 * per-employee entities (the "Flota samochodowa" and "Generali" entries), plus static schema
 * classes that hold hook delegates for them. A table turns an id, an id array or a Guid into a
 * typed row, builds row objects for stored records, lists its column names and exposes a key
 * ordered by employee. A row fetches its record lazily on first read. Each setter runs the
 * BeforeEdit hooks on the value by ref, checks the value, calls GetEdit, writes the record field
 * and then runs the AfterEdit hooks. The Generali row's lifecycle and rights overrides call the
 * base first and then the combined hooks from GeneraliSchema. GeneraliRecord.Load reads its fields
 * in the order PrepareNames lists them: Okres covers the From/To pair of names, and each Currency
 * covers a Value/Symbol pair.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

using ExcelDataReader;

using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kasa;
using Soneta.Types;

using dorbenor.quariza;

namespace dorbenor.quariza
{
	#pragma warning disable 1591

	namespace Model
	{
		public partial class QuarizaModule : Soneta.Business.Module
		{
			#region Module-level

			#endregion

			#region QuarizaSchema+FlotaSamochodowa+FlotaSamochodowa

			/// <summary>
			/// Flota samochodowa
			/// </summary>
			public abstract class FlotaSamochodowaTable : Soneta.Business.GuidedTable
			{
				protected FlotaSamochodowaTable() : base() { }
				
				#region Keys
				
				/// <summary>
				/// The key object comes from the session's key collection, looked up by its key
				/// info, and is cast to this table's relation type; the cast throws if that key
				/// info produces a key of another type.
				/// </summary>
				public QuarizaModule.FlotaSamochodowaTable.PracownikRelation WgPracownik
				{ 
					get { return (QuarizaModule.FlotaSamochodowaTable.PracownikRelation)Session.Keys[keyInfoFlotaSamochodowaPracownik]; }
				}
				#endregion
				
				#region Module
				
				/// <summary>
				/// Moduł którego encja jest słownikiem.
				/// </summary>
				public new QuarizaModule Module { get { return ((QuarizaModule)(base.Module)); } }
				
				#endregion

				#region Queries

				/// <summary>
				/// Returns a LINQ view typed to FlotaSamochodowa, so queries can use the row's own
				/// properties without casting.
				/// </summary>
				public IQueryable<FlotaSamochodowa> AsQuery()
				{
					return base.AsQuery<FlotaSamochodowa>();
				}

				#endregion

				#region Indexers

				/// <summary>
				/// Each indexer hides the base one and only casts its result: a null result stays
				/// null, and a row of another type throws InvalidCastException.
				/// </summary>
				public new FlotaSamochodowa this[int id]
				{ 
					get { return (FlotaSamochodowa)base[id]; }
				}
				
				/// <summary>
				/// An array cast checks the runtime element type of the array, so the base must
				/// return an array whose element type is FlotaSamochodowa or a subtype; a Row[]
				/// holding such rows would still throw.
				/// </summary>
				public new FlotaSamochodowa[] this[int[] ids]
				{ 
					get { return (FlotaSamochodowa[])base[ids]; }
				}
				
				public new FlotaSamochodowa this[System.Guid guid]
				{ 
					get { return (FlotaSamochodowa)base[guid]; }
				}
				
				#endregion

				#region CreateRow

				/// <summary>
				/// Builds the row object through the loading constructor, which leaves the record
				/// unset; the record arrives later through AssignRecord.
				/// </summary>
				protected override Row CreateRow(RowCreator creator) { return new FlotaSamochodowa(creator); }

				#endregion

				#region PrepareNames

				/// <summary>
				/// Every name is preceded by the divider, so the text starts with a divider: with
				/// "," it begins ",Guid,Pracownik,OkresFrom". Okres is listed as two names
				/// (From/To), and each Currency value is listed as two names (Value/Symbol). The
				/// method is sealed, so a derived table cannot change the list.
				/// </summary>
				[Soneta.Langs.TranslateIgnoreAttribute]
				protected sealed override void PrepareNames(StringBuilder names, string divider)
				{
					names.Append(divider);names.Append("Guid");
					names.Append(divider);names.Append("Pracownik");
					names.Append(divider);names.Append("OkresFrom");
					names.Append(divider);names.Append("OkresTo");
					names.Append(divider);names.Append("NumerRejestracyjny");
					names.Append(divider);names.Append("LeasingValue");
					names.Append(divider);names.Append("LeasingSymbol");
					names.Append(divider);names.Append("TaxValue");
					names.Append(divider);names.Append("TaxSymbol");
					names.Append(divider);names.Append("ParkingValue");
					names.Append(divider);names.Append("ParkingSymbol");
					names.Append(divider);names.Append("FuelValue");
					names.Append(divider);names.Append("FuelSymbol");
				}

				#endregion

				#region Relations nested classes

				/// <summary>
				/// Orders rows by employee first and then by row ID. The ID makes the order unique
				/// even when one employee has several entries.
				/// </summary>
				public class PracownikRelation : Soneta.Business.Key<FlotaSamochodowa>
				{
					internal PracownikRelation(Soneta.Business.Table table) : base(table) { }

					/// <summary>
					/// Reads the employee from the record passed in, not from the row property, so
					/// the key data comes from the raw stored reference.
					/// </summary>
					protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
					{
						return new object[] { ((FlotaSamochodowaRecord)rec).Pracownik, row.ID };
					}
					
					/// <summary>
					/// Passes only the employee, which matches the leading part of the two-value
					/// key. The result therefore holds all of that employee's entries, in ID order.
					/// </summary>
					public Soneta.Business.SubTable<FlotaSamochodowa> this[Soneta.Kadry.Pracownik pracownik]
					{
						get { return new Soneta.Business.SubTable<FlotaSamochodowa>(this, pracownik); }
					}
				}
			
				#endregion
			}
			
			/// <summary>
			/// Flota samochodowa
			/// </summary>
			[Soneta.Types.CaptionAttribute("Flota samochodowa")]
			public abstract partial class FlotaSamochodowaRow : Soneta.Business.GuidedRow
			{
				/// <summary>
				/// Typed view of the row's record. It stays null until AssignRecord or GetRecord
				/// fills it, which is why every getter and setter checks it first.
				/// </summary>
				private QuarizaModule.FlotaSamochodowaRecord @record;
				/// <summary>
				/// The setter checks against this limit, and the MaxLength attribute on the
				/// property uses the same constant, so the two cannot drift apart.
				/// </summary>
				public const int NumerRejestracyjnyLength = 100;
				/// <summary>
				/// The cast throws if the host hands over a record of another type.
				/// </summary>
				protected override void AssignRecord(Soneta.Business.Record rec) { this.record = (QuarizaModule.FlotaSamochodowaRecord)rec; }

				/// <summary>
				/// Constructor for rows built from stored data (base(false)); it sets nothing,
				/// because AssignRecord supplies the record.
				/// </summary>
				protected FlotaSamochodowaRow(RowCreator creator) : base(false)
				{
				}

				/// <summary>
				/// Konstruktor nowego rekordu. Wywoływany przez FlotaSamochodowa.Create(...).
				/// </summary>
				protected FlotaSamochodowaRow([Soneta.Business.RequiredAttribute] Soneta.Kadry.Pracownik pracownik) : base(true)
				{
					// The null check comes before GetRecord, so no record is made for a row that
					// is rejected. The employee is then written straight to the record field: this
					// property has no setter, so no hooks run here.
					if (pracownik == null) throw new Soneta.Business.RequiredException(this, "Pracownik");
					GetRecord();
					this.record.Pracownik = pracownik;
				}


				protected override Row PrimaryRow { get { return null; } }

				#region Properties

				/// <summary>
				/// Pracownik
				/// </summary>
				[System.ComponentModel.Description("Pracownik")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Pracownik")]
				[Soneta.Business.RequiredAttribute]
				public Soneta.Kadry.Pracownik Pracownik
				{
					// The field is passed by ref, so GetRowReference may replace the stored
					// reference with the row it resolves; later reads then use that row.
					get { if (this.record == null) GetRecord(); return (Soneta.Kadry.Pracownik)GetRowReference(ref this.record.Pracownik); }
				}
				
				/// <summary>
				/// Okres
				/// </summary>
				[System.ComponentModel.Description("Okres")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Okres")]
				[Soneta.Business.RequiredAttribute]
				public Soneta.Types.FromTo Okres
				{
					// Reading a property never enters edit mode; it only makes sure a record
					// exists.
					get { if (this.record == null) GetRecord(); return this.record.Okres; }
					set
					{
						// The hooks run first and may replace the value through ref. The Empty
						// check then applies to the replaced value, so a hook that returns
						// FromTo.Empty makes the setter throw. If a hook or the check throws, the
						// record is left unchanged.
						QuarizaModule.FlotaSamochodowaSchema.OkresBeforeEdit?.Invoke(this, ref value);
						if (value == Soneta.Types.FromTo.Empty) throw new Soneta.Business.RequiredException(this, "Okres");
						// Enters edit state before the write, passing whether the record still has
						// to be loaded. AfterEdit runs only after the write, so handlers see the
						// new value.
						GetEdit(this.record == null, false);
						this.record.Okres = value;
						QuarizaModule.FlotaSamochodowaSchema.OkresAfterEdit?.Invoke(this);
					}
				}
				
				/// <summary>
				/// Numer rejestracyjny
				/// </summary>
				[System.ComponentModel.Description("Numer rejestracyjny")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Numer rejestracyjny")]
				[Soneta.Types.MaxLengthAttribute(NumerRejestracyjnyLength)]
				public string NumerRejestracyjny
				{
					get { if (this.record == null) GetRecord(); return this.record.NumerRejestracyjny; }
					set
					{
						// Order matters: hooks, then TrimEnd, then the length check on the trimmed
						// text. For example, 100 characters plus 3 trailing spaces are stored as
						// 100 characters, while 101 characters that are not spaces throw. A null
						// value skips both steps and is stored as null.
						QuarizaModule.FlotaSamochodowaSchema.NumerRejestracyjnyBeforeEdit?.Invoke(this, ref value);
						if (value != null) value = value.TrimEnd();
						if ((value != null) && (value.Length > NumerRejestracyjnyLength))
							throw new Soneta.Business.ValueToLongException(this, "NumerRejestracyjny", NumerRejestracyjnyLength);
						GetEdit(this.record == null, false);
						this.record.NumerRejestracyjny = value;
						QuarizaModule.FlotaSamochodowaSchema.NumerRejestracyjnyAfterEdit?.Invoke(this);
					}
				}
				/// <summary>
				/// Kwota
				/// </summary>
				[System.ComponentModel.Description("Kwota")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Kwota leasing")]
				public Soneta.Types.Currency Leasing
				{
					get { if (this.record == null) GetRecord(); return this.record.Leasing; }
					set
					{
						// No range check is made, so zero and negative amounts are accepted; only
						// the hooks can alter or reject a value.
						QuarizaModule.FlotaSamochodowaSchema.LeasingBeforeEdit?.Invoke(this, ref value);
						GetEdit(this.record == null, false);
						this.record.Leasing = value;
						QuarizaModule.FlotaSamochodowaSchema.LeasingAfterEdit?.Invoke(this);
					}
				}
				/// <summary>
				/// Tax
				/// </summary>
				[System.ComponentModel.Description("Tax")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Tax")]
				public Soneta.Types.Currency Tax
				{
					get { if (this.record == null) GetRecord(); return this.record.Tax; }
					set
					{
						QuarizaModule.FlotaSamochodowaSchema.TaxBeforeEdit?.Invoke(this, ref value);
						GetEdit(this.record == null, false);
						this.record.Tax = value;
						QuarizaModule.FlotaSamochodowaSchema.TaxAfterEdit?.Invoke(this);
					}
				}

				#endregion
				#region Events

				#endregion
			}
			#endregion
			public static partial class LuxMedSchema
			{
				/// <summary>
				/// Delegate.Combine appends the handler. A null field becomes the handler itself,
				/// handlers run in the order they were added, and adding the same handler twice
				/// makes it run twice. With a ref value, each handler sees the value as left by the
				/// one before it.
				/// </summary>
				public static void AddDodatkoweSwiadczeniaBeforeEdit(Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Currency> value) { DodatkoweSwiadczeniaBeforeEdit = (Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Currency>)Delegate.Combine(DodatkoweSwiadczeniaBeforeEdit, value); }
				public static void AddDodatkoweSwiadczeniaAfterEdit(Soneta.Business.RowDelegate<LuxMedRow> value) { DodatkoweSwiadczeniaAfterEdit = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(DodatkoweSwiadczeniaAfterEdit, value); }

				public static void AddCzlonkowieRodzinyBeforeEdit(Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Currency> value) { CzlonkowieRodzinyBeforeEdit = (Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Currency>)Delegate.Combine(CzlonkowieRodzinyBeforeEdit, value); }
				public static void AddCzlonkowieRodzinyAfterEdit(Soneta.Business.RowDelegate<LuxMedRow> value) { CzlonkowieRodzinyAfterEdit = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(CzlonkowieRodzinyAfterEdit, value); }

				public static void AddSeniorBeforeEdit(Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Currency> value) { SeniorBeforeEdit = (Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Currency>)Delegate.Combine(SeniorBeforeEdit, value); }
				public static void AddSeniorAfterEdit(Soneta.Business.RowDelegate<LuxMedRow> value) { SeniorAfterEdit = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(SeniorAfterEdit, value); }

				public static void AddOnLoaded(Soneta.Business.RowDelegate<LuxMedRow> value) { OnLoaded = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(OnLoaded, value); }
				public static void AddOnAdded(Soneta.Business.RowDelegate<LuxMedRow> value) { OnAdded = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(OnAdded, value); }
				public static void AddOnEditing(Soneta.Business.RowDelegate<LuxMedRow> value) { OnEditing = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(OnEditing, value); }
				public static void AddOnDeleting(Soneta.Business.RowDelegate<LuxMedRow> value) { OnDeleting = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(OnDeleting, value); }
				public static void AddOnDeleted(Soneta.Business.RowDelegate<LuxMedRow> value) { OnDeleted = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(OnDeleted, value); }
				public static void AddOnRepacked(Soneta.Business.RowDelegate<LuxMedRow> value) { OnRepacked = (Soneta.Business.RowDelegate<LuxMedRow>)Delegate.Combine(OnRepacked, value); }

				public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<LuxMedRow> value) { OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<LuxMedRow>)Delegate.Combine(OnCalcObjectRight, value); }
				public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<LuxMedRow> value) { OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<LuxMedRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }

				public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<LuxMedRow> value) { OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<LuxMedRow>)Delegate.Combine(OnCalcReadOnly, value); }
			}

			/// <summary>
			/// The fields are static, so a handler added once applies to every GeneraliRow in every
			/// session of the process. The fields are internal, so outside the assembly the Add
			/// methods are the only way to attach a handler.
			/// </summary>
			public static class GeneraliSchema
			{
				/// <summary>
				/// Stays null until the first Add; callers invoke it with ?., so null means no
				/// hooks.
				/// </summary>
				internal static Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.FromTo> OkresBeforeEdit;
				public static void AddOkresBeforeEdit(Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.FromTo> value) { OkresBeforeEdit = (Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.FromTo>)Delegate.Combine(OkresBeforeEdit, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> OkresAfterEdit;
				public static void AddOkresAfterEdit(Soneta.Business.RowDelegate<GeneraliRow> value) { OkresAfterEdit = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OkresAfterEdit, value); }

				internal static Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.Currency> KwotaBeforeEdit;
				public static void AddKwotaBeforeEdit(Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.Currency> value) { KwotaBeforeEdit = (Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.Currency>)Delegate.Combine(KwotaBeforeEdit, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> KwotaAfterEdit;
				public static void AddKwotaAfterEdit(Soneta.Business.RowDelegate<GeneraliRow> value) { KwotaAfterEdit = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(KwotaAfterEdit, value); }

				internal static Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.Currency> CzlonkowieRodzinyBeforeEdit;
				public static void AddCzlonkowieRodzinyBeforeEdit(Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.Currency> value) { CzlonkowieRodzinyBeforeEdit = (Soneta.Business.RowDelegate<GeneraliRow, Soneta.Types.Currency>)Delegate.Combine(CzlonkowieRodzinyBeforeEdit, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> CzlonkowieRodzinyAfterEdit;
				public static void AddCzlonkowieRodzinyAfterEdit(Soneta.Business.RowDelegate<GeneraliRow> value) { CzlonkowieRodzinyAfterEdit = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(CzlonkowieRodzinyAfterEdit, value); }

				internal static Soneta.Business.RowDelegate<GeneraliRow> OnLoaded;
				public static void AddOnLoaded(Soneta.Business.RowDelegate<GeneraliRow> value) { OnLoaded = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OnLoaded, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> OnAdded;
				public static void AddOnAdded(Soneta.Business.RowDelegate<GeneraliRow> value) { OnAdded = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OnAdded, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> OnEditing;
				public static void AddOnEditing(Soneta.Business.RowDelegate<GeneraliRow> value) { OnEditing = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OnEditing, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> OnDeleting;
				public static void AddOnDeleting(Soneta.Business.RowDelegate<GeneraliRow> value) { OnDeleting = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OnDeleting, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> OnDeleted;
				public static void AddOnDeleted(Soneta.Business.RowDelegate<GeneraliRow> value) { OnDeleted = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OnDeleted, value); }
				internal static Soneta.Business.RowDelegate<GeneraliRow> OnRepacked;
				public static void AddOnRepacked(Soneta.Business.RowDelegate<GeneraliRow> value) { OnRepacked = (Soneta.Business.RowDelegate<GeneraliRow>)Delegate.Combine(OnRepacked, value); }

				/// <summary>
				/// Rights handlers receive the computed rights by ref and may change them; where
				/// several are combined, the last one's assignment stands.
				/// </summary>
				internal static Soneta.Business.RowAccessRightsDelegate<GeneraliRow> OnCalcObjectRight;
				public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<GeneraliRow> value) { OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<GeneraliRow>)Delegate.Combine(OnCalcObjectRight, value); }
				internal static Soneta.Business.RowAccessRightsDelegate<GeneraliRow> OnCalcParentsObjectRight;
				public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<GeneraliRow> value) { OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<GeneraliRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }

				/// <summary>
				/// Read-only handlers receive the flag by ref and may change it; where several are
				/// combined, the last one's assignment stands.
				/// </summary>
				internal static Soneta.Business.RowReadOnlyDelegate<GeneraliRow> OnCalcReadOnly;
				public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<GeneraliRow> value) { OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<GeneraliRow>)Delegate.Combine(OnCalcReadOnly, value); }
			}

			#region QuarizaSchema+Generali+Generali

			/// <summary>
			/// Generali
			/// </summary>
			public abstract class GeneraliTable : Soneta.Business.GuidedTable
			{
				protected GeneraliTable() : base() { }

				#region Keys

				/// <summary>
				/// Works the same way as the fleet table's key: a lookup through the session's key
				/// collection, cast to this table's relation.
				/// </summary>
				public QuarizaModule.GeneraliTable.PracownikRelation WgPracownik
				{
					get { return (QuarizaModule.GeneraliTable.PracownikRelation)Session.Keys[keyInfoGeneraliPracownik]; }
				}
				#endregion

				#region Module

				/// <summary>
				/// Moduł którego encja jest słownikiem.
				/// </summary>
				public new QuarizaModule Module { get { return ((QuarizaModule)(base.Module)); } }

				#endregion

				#region Queries

				public IQueryable<Generali> AsQuery()
				{
					return base.AsQuery<Generali>();
				}

				#endregion

				#region Indexers

				/// <summary>
				/// The indexers only cast the base result: null stays null, and a row of another
				/// type throws InvalidCastException.
				/// </summary>
				public new Generali this[int id]
				{
					get { return (Generali)base[id]; }
				}

				public new Generali[] this[int[] ids]
				{
					get { return (Generali[])base[ids]; }
				}

				public new Generali this[System.Guid guid]
				{
					get { return (Generali)base[guid]; }
				}

				#endregion

				#region CreateRow

				/// <summary>
				/// Uses the loading constructor; AssignRecord supplies the record afterwards.
				/// </summary>
				protected override Row CreateRow(RowCreator creator) { return new Generali(creator); }

				#endregion

				#region PrepareNames

				/// <summary>
				/// The order must follow GeneraliRecord.Load: Guid, the employee, Okres as From/To,
				/// then each Currency as a Value/Symbol pair.
				/// </summary>
				[Soneta.Langs.TranslateIgnoreAttribute]
				protected sealed override void PrepareNames(StringBuilder names, string divider)
				{
					names.Append(divider); names.Append("Guid");
					names.Append(divider); names.Append("Pracownik");
					names.Append(divider); names.Append("OkresFrom");
					names.Append(divider); names.Append("OkresTo");
					names.Append(divider); names.Append("KwotaValue");
					names.Append(divider); names.Append("KwotaSymbol");
					names.Append(divider); names.Append("CzlonkowieRodzinyValue");
					names.Append(divider); names.Append("CzlonkowieRodzinySymbol");
				}

				#endregion

				#region Relations nested classes

				/// <summary>
				/// Key data is (employee, row ID), so the entries of one employee sort together and
				/// stay in a unique order.
				/// </summary>
				public class PracownikRelation : Soneta.Business.Key<Generali>
				{
					internal PracownikRelation(Soneta.Business.Table table) : base(table) { }

					protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
					{
						return new object[] { ((GeneraliRecord)rec).Pracownik, row.ID };
					}

					/// <summary>
					/// Passing only the employee matches the leading part of the key, so the result
					/// is all of that employee's Generali entries.
					/// </summary>
					public Soneta.Business.SubTable<Generali> this[Soneta.Kadry.Pracownik pracownik]
					{
						get { return new Soneta.Business.SubTable<Generali>(this, pracownik); }
					}
				}

				#endregion
			}

			/// <summary>
			/// Generali
			/// </summary>
			[Soneta.Types.CaptionAttribute("Generali")]
			public abstract class GeneraliRow : Soneta.Business.GuidedRow
			{
				/// <summary>
				/// Null until AssignRecord or GetRecord sets it; every accessor checks it first.
				/// </summary>
				private GeneraliRecord @record;
				protected override void AssignRecord(Soneta.Business.Record rec) { this.record = (GeneraliRecord)rec; }

				protected GeneraliRow(RowCreator creator) : base(false)
				{
				}

				/// <summary>
				/// Konstruktor nowego rekordu. Wywoływany przez Generali.Create(...).
				/// </summary>
				protected GeneraliRow([Soneta.Business.RequiredAttribute] Soneta.Kadry.Pracownik pracownik) : base(true)
				{
					// Rejects a missing employee before a record is made, then sets the employee
					// directly, without hooks, because Pracownik has no setter.
					if (pracownik == null) throw new Soneta.Business.RequiredException(this, "Pracownik");
					GetRecord();
					this.record.Pracownik = pracownik;
				}


				protected override Row PrimaryRow { get { return null; } }

				#region Properties

				/// <summary>
				/// Pracownik
				/// </summary>
				[System.ComponentModel.Description("Pracownik")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Pracownik")]
				[Soneta.Business.RequiredAttribute]
				public Soneta.Kadry.Pracownik Pracownik
				{
					// The ref argument lets GetRowReference replace the stored reference with the
					// row it resolves.
					get { if (this.record == null) GetRecord(); return (Soneta.Kadry.Pracownik)GetRowReference(ref this.record.Pracownik); }
				}

				/// <summary>
				/// Okres
				/// </summary>
				[System.ComponentModel.Description("Okres")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Okres")]
				[Soneta.Business.RequiredAttribute]
				public Soneta.Types.FromTo Okres
				{
					get { if (this.record == null) GetRecord(); return this.record.Okres; }
					set
					{
						// Hooks may change the value by ref before the Empty check, so the check
						// applies to the value that is actually stored.
						GeneraliSchema.OkresBeforeEdit?.Invoke(this, ref value);
						if (value == Soneta.Types.FromTo.Empty) throw new Soneta.Business.RequiredException(this, "Okres");
						GetEdit(this.record == null, false);
						this.record.Okres = value;
						GeneraliSchema.OkresAfterEdit?.Invoke(this);
					}
				}

				/// <summary>
				/// Kwota
				/// </summary>
				[System.ComponentModel.Description("Kwota pracownika")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Kwota pracownika")]
				public Soneta.Types.Currency Kwota
				{
					get { if (this.record == null) GetRecord(); return this.record.Kwota; }
					set
					{
						// No validation is done here; any Currency, including zero, is written
						// after the hooks run.
						GeneraliSchema.KwotaBeforeEdit?.Invoke(this, ref value);
						GetEdit(this.record == null, false);
						this.record.Kwota = value;
						GeneraliSchema.KwotaAfterEdit?.Invoke(this);
					}
				}
				/// <summary>
				/// CzlonkowieRodziny
				/// </summary>
				[System.ComponentModel.Description("Członkowie rodziny")]
				[System.ComponentModel.Category("Ogólne")]
				[Soneta.Types.CaptionAttribute("Członkowie rodziny")]
				public Soneta.Types.Currency CzlonkowieRodziny
				{
					get { if (this.record == null) GetRecord(); return this.record.CzlonkowieRodziny; }
					set
					{
						// Same order as Kwota: hooks, GetEdit, write, AfterEdit.
						GeneraliSchema.CzlonkowieRodzinyBeforeEdit?.Invoke(this, ref value);
						GetEdit(this.record == null, false);
						this.record.CzlonkowieRodziny = value;
						GeneraliSchema.CzlonkowieRodzinyAfterEdit?.Invoke(this);
					}
				}

				#endregion
				#region Enumerable properties

				#endregion
				
				#region Browsable
				
				/// <summary>
				/// Tabela do której należy ten rekord.
				/// </summary>
				
				[System.ComponentModel.Browsable(false)]
				public new Generalis Table
				{
					// Hides the base Table with a cast to Generalis; the cast throws if the row
					// belongs to a table of another type.
					get { return (Generalis)base.Table; }
				}
				
				/// <summary>
				/// Moduł którego encja jest słownikiem.
				/// </summary>
				[System.ComponentModel.Browsable(false)]
				public new QuarizaModule Module { get { return Table.Module; } }
				/// <summary>
				/// Returns one static TableInfo object, so every GeneraliRow reports the same table
				/// description.
				/// </summary>
				protected override Soneta.Business.App.TableInfo TableInfo
				{ 
					get { return QuarizaModule.GeneralisTableInfo; }
				}
				
				#endregion

				#region Events

				/// <summary>
				/// Starts from the rights computed by the base class, then lets the hooks adjust
				/// them by ref. The method is sealed so subclasses cannot skip the hooks.
				/// </summary>
				public sealed override Soneta.Business.AccessRights GetObjectRight()
				{
					AccessRights result = CalcObjectRight();
					GeneraliSchema.OnCalcObjectRight?.Invoke(this, ref result);
					return result;
				}
				
				/// <summary>
				/// The same pattern applies to rights derived from parent rows.
				/// </summary>
				protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
				{
					AccessRights result = CalcParentsObjectRight();
					GeneraliSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
					return result;
				}
				
				/// <summary>
				/// The row starts as writable, so only a hook can make it read-only; a later
				/// handler can set the flag back to false.
				/// </summary>
				protected override bool CalcReadOnly()
				{
					bool result = false;
					GeneraliSchema.OnCalcReadOnly?.Invoke(this, ref result);
					return result;
				}
				
				/// <summary>
				/// Reads Okres through the property, so the record is fetched if it is missing. The
				/// name "Okres" matches the name used by the setter's RequiredException.
				/// </summary>
				private class OkresRequiredVerifier : Soneta.Business.RequiredVerifier
				{
					internal OkresRequiredVerifier(Soneta.Business.IRow row) : base(row, "Okres") { }
					protected override bool IsValid() { return ((GeneraliRow)this.Row).Okres != Soneta.Types.FromTo.Empty; }
				}
				/// <summary>
				/// The constructor never sets Okres, so this verifier covers a new row whose Okres
				/// is never assigned through the setter. The base runs first, then the verifier is
				/// registered, then the hooks run.
				/// </summary>
				protected override void OnAdded()
				{
					base.OnAdded();
					this.Session.Verifiers.Add(new OkresRequiredVerifier(this));
					GeneraliSchema.OnAdded?.Invoke(this);
				}
				/// <summary>
				/// Each lifecycle override calls the base first and then the hooks, so handlers run
				/// after the host's own handling of the event.
				/// </summary>
				protected override void OnLoaded()
				{
					base.OnLoaded();
					GeneraliSchema.OnLoaded?.Invoke(this);
				}

				protected override void OnEditing()
				{
					base.OnEditing();
					GeneraliSchema.OnEditing?.Invoke(this);
				}

				protected override void OnDeleting()
				{
					base.OnDeleting();
					GeneraliSchema.OnDeleting?.Invoke(this);
				}

				protected override void OnDeleted()
				{
					base.OnDeleted();
					GeneraliSchema.OnDeleted?.Invoke(this);
				}

				protected override void OnRepacked()
				{
					base.OnRepacked();
					GeneraliSchema.OnRepacked?.Invoke(this);
				}
				#endregion
			}

			#region Records, visible classes

			/// <summary>
			/// Record klasy <see cref="Generali"/>. Informacje dla przełączenia ze Rows na Records. Można używać zamiast typu object.
			/// </summary>
			public sealed class GeneraliRecord : Soneta.Business.GuidedRecord
			{
				/// <summary>
				/// Pracownik
				/// </summary>
				[Soneta.Business.RequiredAttribute, Soneta.Business.ParentTableAttribute("Pracownik")]
				public Soneta.Business.IRow Pracownik;
				/// <summary>
				/// Okres
				/// </summary>
				[Soneta.Business.RequiredAttribute]
				public Soneta.Types.FromTo Okres;
				/// <summary>
				/// Kwota
				/// </summary>
				public Soneta.Types.Currency Kwota;
				/// <summary>
				/// CzlonkowieRodziny
				/// </summary>
				public Soneta.Types.Currency CzlonkowieRodziny;

				/// <summary>
				/// MemberwiseClone copies the fields shallowly, so the clone and the original hold
				/// the same Pracownik reference.
				/// </summary>
				public override Record Clone()
				{
					return (GeneraliRecord)this.MemberwiseClone();
				}

				/// <summary>
				/// Fields are read in a fixed sequence that must follow the stored column order
				/// from PrepareNames. A new field has to go into both at the same position. The
				/// employee is read as a row of the "Pracownicy" table.
				/// </summary>
				public override void Load(Soneta.Business.RecordReader creator)
				{
					Guid = creator.Read_guid();
					Pracownik = creator.Read_Row("Pracownicy");
					Okres = creator.Read_FromTo();
					Kwota = creator.Read_currency();
					CzlonkowieRodziny = creator.Read_currency();
				}
			}

			#endregion
			#endregion
		}
	}
}
