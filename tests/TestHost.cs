/*
 * Plays the host application's part in the tests: it builds a login with employees, saves sessions
 * in committed transactions, and creates the rows and input files the tests share. Save and Read
 * each open and dispose their own session, so rows found in one are looked up again in the next,
 * as the tests do with Employee. Definitions, Data, Day and Code add module rows in the caller's
 * session and leave saving to the caller. Timesheet and Workbook write temporary files whose paths
 * go to the import workers.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using dorbenor.quariza.Enums;
using dorbenor.quariza.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.quariza.Tests
{
    /// <summary>The host's part in the tests: a login with employees, and sessions saved as the host saves them.</summary>
    static class TestHost
    {
        /// <summary>ExcelDataReader needs the code-page encodings, which the host registers.</summary>
        static TestHost() => System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

        public static Login Login(params string[] employees)
        {
            var login = new Login("tester");
            Save(login, session =>
            {
                // Each employee is saved with only its code set, and the other helpers find it by
                // that code.
                foreach (string code in employees)
                    KadryModule.GetInstance(session).Pracownicy.AddRow(new Pracownik { Kod = code });
            });
            return login;
        }

        /// <summary>Runs the action in a committed transaction of a new session, then saves it.</summary>
        public static void Save(Login login, Action<Session> action)
        {
            using var session = login.CreateSession(false, false);
            // Edits are made inside the transaction opened by Logout(true), which is committed
            // before the session is saved.
            using (var transaction = session.Logout(true))
            {
                // If the action throws, neither Commit nor Save runs, so none of its changes are
                // saved; the tests of refused changes depend on this.
                action(session);
                transaction.Commit();
            }
            session.Save();
        }

        public static T Read<T>(Login login, Func<Session, T> read)
        {
            using var session = login.CreateSession(false, false);
            // The session is disposed on return, so callers format what they need inside read.
            return read(session);
        }

        /// <summary>
        /// Looks up the WgKodu index; the code has to belong to an employee created by Login.
        /// </summary>
        public static Pracownik Employee(Session session, string code) => KadryModule.GetInstance(session).Pracownicy.WgKodu[code];

        /// <summary>Code definitions: WORK paid for all, IFS/C1 paid IFS, UNP/ABS unpaid absence, DED/ABS dedicated absence.</summary>
        public static QuarizaModule Definitions(Session session)
        {
            var module = QuarizaModule.GetInstance(session);
            // WORK has no client code and is matched by symbol alone; the other three also carry a
            // client code.
            module.DefsKodu.AddRow(new DefKodu { Symbol = "WORK", TypKoduIpower = TypKoduIpower.PlatnyWszyscy });
            module.DefsKodu.AddRow(new DefKodu { Symbol = "IFS", ClientCode = "C1", TypKoduIpower = TypKoduIpower.PlatnyIFS });
            module.DefsKodu.AddRow(new DefKodu { Symbol = "UNP", ClientCode = "ABS", TypKoduIpower = TypKoduIpower.NiePlatneAbsencje });
            module.DefsKodu.AddRow(new DefKodu { Symbol = "DED", ClientCode = "ABS", TypKoduIpower = TypKoduIpower.DedykowanaAbsencja });
            return module;
        }

        public static PracExt Data(Session session, string employee, YearMonth month, decimal rate, StatusPracownika status = StatusPracownika.Active)
        {
            // One record per employee and month, added to its table before its fields are set.
            var data = new PracExt(Employee(session, employee), month);
            QuarizaModule.GetInstance(session).PracExts.AddRow(data);
            data.Stawka = new Currency(rate, "PLN");
            data.StatusPracownika = status;
            // Appears as the supplier, such as S-E1, in the iPOS file.
            data.SupplierCode = "S-" + employee;
            // Company and unit codes long enough to pass the iPOS checks, which refuse
            // two-character ones.
            data.Spolka = "PL-PDA100";
            data.OperatingUnit = "WAW-ADV-01";
            return data;
        }

        /// <summary>An employee's day with codes of (charge code, client code, hours).</summary>
        public static DzienIpower Day(Session session, string employee, Date date, params (string Charge, string Client, decimal Hours)[] codes)
        {
            var day = new DzienIpower(date, Employee(session, employee));
            QuarizaModule.GetInstance(session).DniIpower.AddRow(day);
            // Codes are added in the order given.
            foreach (var (charge, client, hours) in codes)
                Code(day, charge, client, hours);
            return day;
        }

        public static KodIpower Code(DzienIpower day, string charge, string client, decimal hours, string clientName = "", DayType dayType = DayType.Working)
        {
            var kod = new KodIpower(day) { ChargeCode = charge, ClientCode = client, Hours = hours, ClientName = clientName, DayType = dayType, DailyDate = day.DailyDate };
            // The module comes from the day's own session, so the code joins the same session as
            // its day.
            QuarizaModule.GetInstance(day.Session).KodyIpower.AddRow(kod);
            return kod;
        }

        /// <summary>A timesheet file with one line for each (employee, day, charge code, hours, client code, day type).</summary>
        public static string Timesheet(params (string Staff, string Day, string Charge, decimal Hours, string Client, string DayType)[] lines)
        {
            // GetTempFileName creates the file; WriteAllText then replaces its content.
            string path = Path.GetTempFileName();
            // Line i gets IDs i + 1, so IDs start at 1 and come out the same each time the same
            // lines are written; each date field holds the line's day at midnight, and hours use
            // the invariant culture so a decimal point is written under any culture.
            File.WriteAllText(path, "<Root>" + string.Concat(lines.Select((line, i) =>
                $"<tblAssgTimeDtl><intAssgTimeDtlID>{i + 1}</intAssgTimeDtlID><intTimeSheetHoursID>{i + 1}</intTimeSheetHoursID>" +
                $"<sdPerEndDate>{line.Day}T00:00:00</sdPerEndDate><sdPerEntryDate>{line.Day}T00:00:00</sdPerEntryDate><sdProcessDate>{line.Day}T00:00:00</sdProcessDate>" +
                $"<sdDailyDate>{line.Day}T00:00:00</sdDailyDate><dcHours>{line.Hours.ToString(System.Globalization.CultureInfo.InvariantCulture)}</dcHours><chStaffCode>{line.Staff}</chStaffCode>" +
                $"<chClientCode>{line.Client}</chClientCode><chChargeCode>{line.Charge}</chChargeCode><nvcDayType>{line.DayType}</nvcDayType>" +
                "<JobCode/><chTimeJnlType/><chStaffEntityCode/><chStaffGradeCode/><vcJobDesc/><nvcClientName/><vcStaffName/></tblAssgTimeDtl>")) + "</Root>");
            return path;
        }
    
        /// <summary>An .xlsx file whose first sheet holds the rows; texts that read as numbers become number cells.</summary>
        public static string Workbook(params string[][] rows)
        {
            // A fresh path with the .xlsx extension beside the temporary file, where the archive
            // is created new.
            string path = Path.GetTempFileName() + ".xlsx";
            // Namespaces of package relationships and of office-document relationships.
            const string relations = "http://schemas.openxmlformats.org/package/2006/relationships", office = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // Writes one package part: the XML declaration, then the given XML, through a
                // StreamWriter whose default UTF-8 matches the declaration.
                void Part(string name, string xml)
                {
                    using var writer = new StreamWriter(zip.CreateEntry(name).Open());
                    writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
                }
                // Declares the content types of the rels and xml parts, of the workbook and of the
                // sheet.
                Part("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                // Package relationship pointing to the workbook.
                Part("_rels/.rels", $"<Relationships xmlns=\"{relations}\"><Relationship Id=\"rId1\" Type=\"{office}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                // One sheet named Dane, linked by rId1.
                Part("xl/workbook.xml", $"<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"{office}\"><sheets><sheet name=\"Dane\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                // Maps rId1 to worksheets/sheet1.xml.
                Part("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{relations}\"><Relationship Id=\"rId1\" Type=\"{office}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // Row r and column c give a reference such as B3 from 'A' + c and r + 1, which
                // covers up to 26 columns, against the 13 of the import header; text that parses
                // as an invariant decimal, such as 1500.5 or 2024, becomes a value cell, and other
                // text, such as abc, an inline string.
                Part("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + string.Concat(rows.Select((row, r) => $"<row r=\"{r + 1}\">" +
                    string.Concat(row.Select((text, c) => decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out _)
                        ? $"<c r=\"{(char)('A' + c)}{r + 1}\"><v>{text}</v></c>"
                        : $"<c r=\"{(char)('A' + c)}{r + 1}\" t=\"inlineStr\"><is><t>{text}</t></is></c>")) + "</row>")) + "</sheetData></worksheet>");
            }
            // The caller passes this path to the import; the file is not deleted.
            return path;
        }
    }
}
