/*
 * Imports attendance codes from an XML file chosen in ImportDniParams into the module's import and
 * day tables. Import first saves a new ImportDzienIpower header in its own session. It then splits
 * the deserialized records into chunks of 100 and handles each chunk in a fresh session and
 * transaction, so each chunk is saved on its own. For each record it resolves the employee by code
 * and skips unknown employees and dates before the month preceding Okres. It then adds an import
 * row, finds or creates the employee's DzienIpower for that date, and adds the code unless the day
 * already holds it. Messages gathered in LogImport are written to the header in a final session.
 */
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.quariza.Helpers;
using dorbenor.quariza.Model;
using dorbenor.quariza.XMLModels.KodIpower;
using System;
using System.Linq;
using Soneta.Business.UI;
using System.Diagnostics;

[assembly: Worker(typeof(dorbenor.quariza.Workers.ImportDniWorker), typeof(dorbenor.quariza.Model.ImportDniIpower))]

namespace dorbenor.quariza.Workers
{
public class ImportDniWorker
{
[Context]
public ImportDniParams @params { get; set; }
[Context]
public Session Session { get; set; }
[Context]
public Login Login { get; set; }
/// <summary>
/// Header row created in the first session; later sessions rebind it through the session indexer or
/// reload it by ID.
/// </summary>
ImportDzienIpower _importDniIpower;
MemoText LogImport;
[Action("Import kodów ipower", Icon = ActionIcon.Accept, Target = ActionTarget.Library,
  Mode = ActionMode.Progress)]
public void Import()
{
LogImport = string.Empty;
string path = @params.Plik;
// First day of the month before Okres; e.g. for a March period, records dated before the first of
// February are skipped.
Date dateFirstDay = @params.Okres.ToFromTo().From.AddMonths(-1);
if (string.IsNullOrEmpty(path))
  throw new Exception("Nie wybrano pliku");

// The whole file is deserialized before any session is opened, while SplitList produces the chunks
// lazily.
IEnumerable<List<AssgTimeDtl>> chunks = SplitList(ImportKodow.Deserialize<ImportKodow>(path).AssgTimeDtl);
Stopwatch stopWatch = new Stopwatch();
stopWatch.Start();
// The header is committed and saved before any code is processed, so it exists even if a later
// chunk fails.
using (Session s1 = Session.Login.CreateSession(false, false))
{
  using (ITransaction t1 = s1.Logout(true))
  {
    var quarizaModule = QuarizaModule.GetInstance(s1);
    var dzienImportu = new ImportDzienIpower(Date.Today);
    quarizaModule.ImportDniIpower.AddRow(dzienImportu);
    LogImport.Add($"Rozpoczecie importu kodów Okres {@params.Okres}");
    _importDniIpower = dzienImportu;
    t1.Commit();
  }
  s1.Save();
}

Int32 counter = 0;
foreach (var chunk in chunks)
{
  counter++;
  using (Session s1 = Session.Login.CreateSession(false, false))
  {
    using (ITransaction t1 = s1.Logout(true))
    {
      // Rebinds the header saved by the first session to this session so rows added here can
      // reference it.
      var dzienImportu = s1[_importDniIpower] as ImportDzienIpower;
      var quarizaModule = QuarizaModule.GetInstance(s1);
      var pracModule = KadryModule.GetInstance(s1);
      var pracowniceTable = pracModule.Pracownicy;
      //iterujemy po wszystkich rekordach z kodami
      foreach (AssgTimeDtl xmlRecord in chunk)
      {
        var pracownik = pracowniceTable.WgKodu[xmlRecord.StaffCode];
        if (pracownik == null)
        {
          LogImport.Add($"{xmlRecord} nie znaleziono pracownika o numerze {xmlRecord.StaffCode} - nie zaimportowano kodu");
          continue;
        }

        if (xmlRecord.DailyDate < dateFirstDay)
        {
          //jeżeli uzyskasz takie dane - pomiń ten rekord na input
          LogImport.Add($"{xmlRecord} DailyDate {xmlRecord.DailyDate} jest starsza niz {dateFirstDay} - nie zaimportowano kodu");
          continue;
        }
        //utwórz record w tabeli importu
        var kod = KodIpowerHelper.CreateKodIpowerImport(dzienImportu, xmlRecord);
        //dodaj record do tabeli importu
        quarizaModule.KodyIpowerImport.AddRow(kod);
        dzienImportu.AddLog($"{xmlRecord} - zaimportowano kod");
        // Looks up an existing day for the same employee and date so that several codes for that
        // day share one DzienIpower.
        var dzien = quarizaModule.DniIpower.WgPracownikDailyDate[pracownik, xmlRecord.DailyDate].Cast<DzienIpower>().FirstOrDefault();
        if (dzien == null)
        {
          dzien = new DzienIpower(xmlRecord.DailyDate, pracownik);
          quarizaModule.DniIpower.AddRow(dzien);
          dzien.AddLog($"Na podstawie {xmlRecord} stworzono dzien ipower");
        }

        // utwórz record w tabeli docelowej (jeżeli jeszcze nie istnieje)
        var nowyKod = KodIpowerHelper.CreateKodIpower(dzien, xmlRecord);
        // A code the day already contains is only logged, not added again.
        if (!dzien.ContainIpowerKod(nowyKod))
        {
          quarizaModule.KodyIpower.AddRow(nowyKod);
          dzien.AddLog($"Dodano kod do dnia {xmlRecord}");
        }
        else
        {
          dzien.AddLog($"Nie dodano kodu do dnia {xmlRecord} kod istnieje");
        }
      }
      // Integer percentage of chunks finished; Count() enumerates SplitList again, e.g. chunk 3 of
      // 7 reports 300 / 7 = 42.
      Trace.Write(100 * counter / chunks.Count(), "Progress");
      t1.Commit();
    }
    s1.Save();
  }
}
LogImport.Add($"Zakonczenie importu kodów Okres {@params.Okres}");
using (Session s1 = Session.Login.CreateSession(false, false))
{
  using (ITransaction t1 = s1.Logout(true))
  {
    var quarizaModule1 = QuarizaModule.GetInstance(s1);
    // Reloads the header by ID, because _importDniIpower came from the first session, which has
    // already been disposed.
    var import = quarizaModule1.ImportDniIpower[_importDniIpower.ID];
    import.ZapisLoga = LogImport;
    t1.Commit();
  }
  s1.Save();
}
stopWatch.Stop();
Trace.WriteLine(stopWatch.Elapsed, "LOG CZAS");
}
/// <summary>
/// Yields consecutive slices of at most nSize items; 250 items give slices of 100, 100 and 50, and
/// an empty list yields none.
/// </summary>
public static IEnumerable<List<AssgTimeDtl>> SplitList(List<AssgTimeDtl> listIn, int nSize=100)
{
  for (int i = 0; i < listIn.Count; i += nSize)
  {
      yield return listIn.GetRange(i, Math.Min(nSize, listIn.Count - i));
  }
}
}
public class ImportDniParams : ContextBase
{
public ImportDniParams(Context context) : base(context)
{
}

public string Plik { get; set; }
public YearMonth Okres { get; set; }
/// <summary>
/// Dialog settings for choosing the XML file, opening in the user's Documents folder.
/// </summary>
public object GetListPlik()
{
return new FileDialogInfo
{
  Title = "Wybierz plik",
  InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
  Filter = "Excell File | *.xml"
};
}
}
}
