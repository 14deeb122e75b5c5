using System;
using System.IO;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;

namespace dorbenor.quariza.Tests
{
    /// <summary>The host's part in the tests: a login with employees, and sessions saved as the host saves them.</summary>
    static class TestHost
    {
        public static Login Login(params string[] employees)
        {
            var login = new Login("tester");
            Save(login, session =>
            {
                foreach (string code in employees)
                    KadryModule.GetInstance(session).Pracownicy.AddRow(new Pracownik { Kod = code });
            });
            return login;
        }

        /// <summary>Runs the action in a committed transaction of a new session, then saves it.</summary>
        public static void Save(Login login, Action<Session> action)
        {
            using var session = login.CreateSession(false, false);
            using (var transaction = session.Logout(true))
            {
                action(session);
                transaction.Commit();
            }
            session.Save();
        }

        public static T Read<T>(Login login, Func<Session, T> read)
        {
            using var session = login.CreateSession(false, false);
            return read(session);
        }

        public static Pracownik Employee(Session session, string code) => KadryModule.GetInstance(session).Pracownicy.WgKodu[code];

        /// <summary>A timesheet file with one line for each (employee, day, charge code, hours, client code, day type).</summary>
        public static string Timesheet(params (string Staff, string Day, string Charge, decimal Hours, string Client, string DayType)[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Root>" + string.Concat(lines.Select((line, i) =>
                $"<tblAssgTimeDtl><intAssgTimeDtlID>{i + 1}</intAssgTimeDtlID><intTimeSheetHoursID>{i + 1}</intTimeSheetHoursID>" +
                $"<sdPerEndDate>{line.Day}T00:00:00</sdPerEndDate><sdPerEntryDate>{line.Day}T00:00:00</sdPerEntryDate><sdProcessDate>{line.Day}T00:00:00</sdProcessDate>" +
                $"<sdDailyDate>{line.Day}T00:00:00</sdDailyDate><dcHours>{line.Hours.ToString(System.Globalization.CultureInfo.InvariantCulture)}</dcHours><chStaffCode>{line.Staff}</chStaffCode>" +
                $"<chClientCode>{line.Client}</chClientCode><chChargeCode>{line.Charge}</chChargeCode><nvcDayType>{line.DayType}</nvcDayType>" +
                "<JobCode/><chTimeJnlType/><chStaffEntityCode/><chStaffGradeCode/><vcJobDesc/><nvcClientName/><vcStaffName/></tblAssgTimeDtl>")) + "</Root>");
            return path;
        }
    }
}
