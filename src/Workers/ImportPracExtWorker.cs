/*
 * Imports extra per-employee monthly data from the first sheet of an Excel workbook into PracExt
 * rows. ImportPracExtWorkerParams turns the chosen path into a NamedStream. The worker reads its
 * bytes, and PracExtDataReader parses every data row into a PracExtRow, stopping the whole import
 * at the first unparseable value. Only after all rows parse does one transaction find or create a
 * PracExt per employee and month and overwrite its fields with the row values. Rows whose employee
 * code is not found are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ExcelDataReader;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Helpers;
using dorbenor.quariza.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Types;

[assembly: Worker(typeof(dorbenor.quariza.Workers.ImportPracExtWorker), typeof(dorbenor.quariza.Model.PracExts))]

namespace dorbenor.quariza.Workers
{
public class ImportPracExtWorker
{
  [Context]
  public ImportPracExtWorkerParams Params { get; set; }

  [Context]
  public Session Session { get; set; }

  [Action("Import dodatkowych danych pracownika", Mode = ActionMode.ConfirmSave, Target = ActionTarget.Library)]
  public void Import()
  {
    // Without a chosen file the action ends without changes.
    if (Params.ExcelFile == null)
    {
      return;
    }

    // All rows are parsed before the transaction starts, so a format error aborts the import
    // before anything is written.
    var rows = PracExtDataReader.Read(Session, Params.ExcelFile.GetData());

    using (ITransaction t = Session.Logout(true))
    {
      QuarizaModule mod = QuarizaModule.GetInstance(Session);

      foreach (PracExtDataReader.PracExtRow row in rows)
      {
        try
        {
          // An unknown employee code leaves Pracownik null in PracExtRow; such rows are skipped
          // here without a message.
          if (row.Pracownik == null)
          {
            continue;
          }
          
          // Finds the employee's record for the row's year and month; when several match, only the
          // first is updated.
          PracExt prac = mod.PracExts.WgPracownik[row.Pracownik].Where(x => x.Period.Year == row.PeriodYear && x.Period.Month == row.PeriodMonth)
            .Cast<PracExt>()
            .FirstOrDefault();
          
          if (prac == null)
          {
            prac = new PracExt(row.Pracownik, new YearMonth(row.PeriodYear, row.PeriodMonth));
            mod.PracExts.AddRow(prac);
          }

          // Every field is overwritten from the file, so importing the same month again replaces
          // the earlier values.
          prac.Stawka = row.Stawka;
          prac.SupplierCode = row.Record.SupplierCode;
          prac.Spolka = row.Record.Spolka;
          prac.OperatingUnit = row.Record.OperatingUnit;
          prac.GradePracownika = row.Grade;
          prac.ServiceSupport = row.ServiceSupportFlag;
          prac.StatusPracownika = row.StatusPracownika;
          prac.Description = row.Record.Description;
          prac.AccountCodeFlota = row.Record.AccountCodeFlota;
          
        }
        catch (Exception ex)
        {
          // Errors while writing a row carry its spreadsheet line number from Record.Wiersz.
          throw new Exception("Błąd w wierszu " + row.Record.Wiersz.ToString() + Environment.NewLine + ex.Message);
        }
      }

      // Changes are committed once, after all rows are processed.
      t.CommitUI();
    }
  }
}
public class PracExtDataReader
{
  /// <summary>
  /// Raw text of one spreadsheet row, kept with its line number for error messages.
  /// </summary>
  public class PracExtFileRecord
  {
    /// <summary>
    /// Reads the first 13 columns, so a sheet with fewer columns makes the DataRow indexer throw;
    /// empty cells are DBNull, whose ToString gives an empty string.
    /// </summary>
    public PracExtFileRecord(DataRow row, int lineNumber) : this(
        new[]
        {
          row[0]?.ToString() ?? string.Empty,
          row[1]?.ToString() ?? string.Empty,
          row[2]?.ToString() ?? string.Empty,
          row[3]?.ToString() ?? string.Empty,
          row[4]?.ToString() ?? string.Empty,
          row[5]?.ToString() ?? string.Empty,
          row[6]?.ToString() ?? string.Empty,
          row[7]?.ToString() ?? string.Empty,
          row[8]?.ToString() ?? string.Empty,
          row[9]?.ToString() ?? string.Empty,
          row[10]?.ToString() ?? string.Empty,
          row[11]?.ToString() ?? string.Empty,
          row[12]?.ToString() ?? string.Empty
        }, lineNumber)
    {
    }

    /// <summary>
    /// Column order is fixed: employee code, year, month, rate, currency, then the descriptive
    /// fields; here column 12 is optional and defaults to empty.
    /// </summary>
    public PracExtFileRecord(string[] row, int lineNumber)
    {
      Wiersz = lineNumber;
      Pracownik = row[0];
      PeriodYear = row[1];
      PeriodMonth = row[2];
      Stawka = row[3];
      Waluta = row[4];
      SupplierCode = row[5];
      Spolka = row[6];
      OperatingUnit = row[7];
      GradePracownika = row[8];
      ServiceSupport = row[9];
      StatusPracownika = row[10];
      Description = row[11];
      AccountCodeFlota = row.Length > 12 ? row[12] : string.Empty;
    }

    public int Wiersz { get; }

    public string Pracownik { get; }

    public string PeriodYear { get; }

    public string PeriodMonth { get; }

    public string Stawka { get; }

    public string Waluta { get; }

    public string SupplierCode { get; }
    
    public string Spolka { get; }
    public string OperatingUnit { get; }
    public string GradePracownika { get; }
    public string ServiceSupport { get; }
    public string StatusPracownika { get; }

    public string Description { get; }
    
    public string AccountCodeFlota { get; }
  }

  /// <summary>
  /// Typed view of a record; the constructor parses every field and throws on an invalid rate,
  /// month or year.
  /// </summary>
  public class PracExtRow
  {
    private readonly Session session;

    public PracExtRow(Session session, PracExtFileRecord record)
    {
      this.session = session;
      Record = record;

      ParsePracownik();
      ParseStawka();
      ParseMonth();
      ParseYear();
      ParseGradePracownika();
      ParseServiceSupport();
      ParseStatusPracownika();
    }

    public Pracownik Pracownik { get; set; }

    public int PeriodYear { get; set; }

    public int PeriodMonth { get; set; }

    public Currency Stawka { get; set; }

    public Grade Grade { get; set; }
    public ServiceSupportFlag ServiceSupportFlag { get; set; }
    
    public StatusPracownika StatusPracownika { get; set; }


    public PracExtFileRecord Record { get; }

    /// <summary>
    /// A missing employee is only traced, not thrown, so the row still parses and the worker later
    /// skips it.
    /// </summary>
    private void ParsePracownik()
    {
      var prac = KadryModule.GetInstance(session).Pracownicy.WgKodu[Record.Pracownik];
      if (prac == null)
      {
        Trace.WriteLine(
            "Nie znaleziono pracownika o kodzie: " + Record.Pracownik + " dane nie zostały zaimportowane",
            "Log importu dodatkowych danych pracownika");
        return;
      }

      Pracownik = prac;
    }

    /// <summary>
    /// The amount is parsed with the current culture and paired with the currency text from Waluta.
    /// </summary>
    private void ParseStawka()
    {
      decimal stawka = 0;
      if (!decimal.TryParse(Record.Stawka, out stawka))
      {
        throw new Exception("Nie poprawna stawka dla pracownika" + Record.Pracownik);
      }

      Stawka = new Currency(stawka, Record.Waluta);
    }

    private void ParseMonth()
    {
      int month = 0;
      if (!Int32.TryParse(Record.PeriodMonth, out month))
      {
        throw new Exception("Nie poprawny miesiac dla pracownika" + Record.Pracownik);
      }

      // Accepts 1 to 12; e.g. 13 or 0 parse as integers but still throw.
      if (month > 12 || month < 1)
      {
        throw new Exception("Nie poprawny miesiac dla pracownika" + Record.Pracownik);
      }

      PeriodMonth = month;
    }

    private void ParseYear()
    {
      int year = 0;
      if (!int.TryParse(Record.PeriodYear, out year))
      {
        throw new Exception("Nie poprawny rok dla pracownika" + Record.Pracownik);
      }

      // Accepts years 1900 to 2100 inclusive.
      if (year > 2100 || year < 1900)
      {
        throw new Exception("Nie poprawny rok dla pracownika" + Record.Pracownik);
      }

      PeriodYear = year;
    }
    /// <summary>
    /// The enum value is looked up from the cell text by Tools.GetValueFromDescription.
    /// </summary>
    private void ParseGradePracownika()
    {
      Grade = Tools.GetValueFromDescription<Grade>(Record.GradePracownika);
    }

    private void ParseServiceSupport()
    {
      ServiceSupportFlag = Tools.GetValueFromDescription<ServiceSupportFlag>(Record.ServiceSupport);
    }

    
    private void ParseStatusPracownika()
    {
      StatusPracownika = Tools.GetValueFromDescription<StatusPracownika>(Record.StatusPracownika);
    }
  }

  private static PracExtRow[] GetRows(Session session, DataRow[] table)
  {
    var result = new List<PracExtRow>();
    for (int i = 1; i < table.Length; i++)
      // wiersz [0] jest naglowkiem
    {
      try
      {
        result.Add(new PracExtRow(session, new PracExtFileRecord(table[i], i + 1)));
      }
      catch (Exception ex)
      {
        throw new Exception("Linia " + (i + 1) + ": " + ex.Message);
      }
    }

    return result.ToArray();
  }

  /// <summary>
  /// Errors from GetRows are wrapped again, so a bad rate on the first data row gives the
  /// invalid-file message, then "Linia 2:" and the parse message.
  /// </summary>
  public static PracExtRow[] Read(Session session, byte[] data)
  {
    try
    {
      return GetRows(session, GetDataXlsx(data));
    }
    catch (Exception ex)
    {
      throw new Exception("Nieprawidłowy plik (Incorrect file):" + Environment.NewLine + ex.Message);
    }
  }

  /// <summary>
  /// AsDataSet loads each worksheet as a DataTable, and only the first one is used.
  /// </summary>
  private static DataRow[] GetDataXlsx(byte[] data)
  {
    using (var mem = new MemoryStream(data))
    {
      using (var reader = ExcelReaderFactory.CreateReader(mem))
      {
        DataSet sheets = reader.AsDataSet();
        return sheets.Tables[0].Rows.Cast<DataRow>().ToArray();
      }
    }
  }
}

public class ImportPracExtWorkerParams : ContextBase
{
  public NamedStream ExcelFile { get; set; }

  private string plik;

  public ImportPracExtWorkerParams(Context context) : base(context)
  {
  }

  public string Plik
  {
    get => plik;
    // Setting the path rebuilds ExcelFile at once.
    set
    {
      plik = value;
      Ustaw();
    }
  }

  public void Ustaw()
  {
    // The file is opened only when the stream's data is requested, through the lambda.
    ExcelFile = new NamedStream(Path.GetFileName(Plik), () => File.OpenRead(Plik));
  }

  /// <summary>
  /// Dialog settings for choosing an .xlsx workbook, opening in the user's Documents folder.
  /// </summary>
  public object GetListPlik()
  {
    return new FileDialogInfo
    {
        Title = "Wybierz plik",
        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
        Filter = "Excell File | *.xlsx"
    };
  }
}
}
