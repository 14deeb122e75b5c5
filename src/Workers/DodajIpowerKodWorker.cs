/*
 * Adds one iPower code by hand to an employee's day, using values typed into a parameter form. The
 * action runs in one editing transaction. It looks up the DzienIpower for the chosen employee and
 * date, and creates and logs a new day when none exists. It then builds a KodIpower from the
 * parameters, refuses a code the day already contains, stores the code, logs it on the day and
 * commits. The worker is registered for the DniIpower view, and the added code is returned to the
 * caller.
 */
using dorbenor.quariza.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Linq;

[assembly: Worker(typeof(dorbenor.quariza.Workers.DodajIpowerKodWorker), typeof(dorbenor.quariza.Model.DniIpower))]

namespace dorbenor.quariza.Workers
{
    public class DodajIpowerKodWorker
    {
        /// <summary>
        /// Filled by the platform from the parameter form before the action runs; every value
        /// copied into the new code comes from here.
        /// </summary>
        [Context]
        public DodajIpowerKodParams @params { get; set; }
        [Context]
        public Session Session { get; set; }

        /// <summary>
        /// Progress with SingleSession runs the action in the worker's own session, so the rows
        /// added below stay pending until CommitUI.
        /// </summary>
        [Action("Dodaj kod manualnie",
        Icon = ActionIcon.Accept,
        Mode = ActionMode.Progress | ActionMode.SingleSession,
        Target = ActionTarget.ToolbarWithText)]

        public KodIpower DodajKodIpower()
        {
            // Logout(true) opens the editing transaction; an exception thrown before CommitUI
            // leaves it uncommitted, including a day created below.
            using (ITransaction t = Session.Logout(true))
            {
                var moduł = QuarizaModule.GetInstance(Session);

                // The index is keyed by employee and date, and only the first match is used; when
                // no day exists the result is null.
                var dzien = moduł.DniIpower.WgPracownikDailyDate[@params.Pracownik, @params.DailyDate]
                .Cast<DzienIpower>()
               .FirstOrDefault();

                if (dzien == null)
                {
                    // The new day takes the form's date and employee and is added before the code,
                    // because the code is constructed against this day.
                    dzien = new DzienIpower(@params.DailyDate, @params.Pracownik);
                    moduł.DniIpower.AddRow(dzien);
                    dzien.AddLog("Na podstawie manualnego wprowadzenia kodu ipower został stworzony dzień");
                }
                // StaffCode comes from the chosen employee's Kod rather than from a typed value,
                // so the code carries the same employee as its day.
                KodIpower kodIpower = new KodIpower(dzien)
                {
                    AssgTimeDtlID = @params.AssgTimeDtlID,
                    TimeSheetHoursID = @params.TimeSheetHoursID,
                    DailyDate = @params.DailyDate,
                    JobCode = @params.JobCode,
                    JobCodeDesc = @params.JobCodeDesc,
                    ClientName = @params.ClientName,
                    ChargeCode = @params.ChargeCode,
                    PerEndDate = @params.PerEndDate,
                    PerEntryDate = (DateTime)@params.PerEntryDate,
                    ProcessDate = @params.ProcessDate,
                    TimeJnlType = @params.TimeJnlType,
                    Hours = @params.Hours,
                    StaffCode = @params.Pracownik.Kod,
                    StaffName = @params.StaffName,
                    StaffGradeCode = @params.StaffGradeCode,
                    ClientCode = @params.ClientCode,
                    DayType = @params.DayType,
                };

                // ContainIpowerKod decides what counts as a duplicate; throwing here happens
                // before the code row is added.
                if (dzien.ContainIpowerKod(kodIpower))
                {
                    throw new Exception("Nie można dodać kodu, kod istnieje w dniu");
                }

                moduł.KodyIpower.AddRow(kodIpower);

                dzien.AddLog($"Manualnie dodano kod do dnia {kodIpower}");
                t.CommitUI();

                return kodIpower;
            }


        }

    }

    /// <summary>
    /// Parameter form for the action; Required marks each value the form must have filled before
    /// the action can run.
    /// </summary>
    public class DodajIpowerKodParams : ContextBase
    {
        public DodajIpowerKodParams(Context context) : base(context)
        {

        }

        [Required]
        public Pracownik Pracownik { get; set; }

        [Required]
        public int AssgTimeDtlID { get; set; }
        [Required]
        public int TimeSheetHoursID { get; set; }
        [Required]
        public Date DailyDate { get; set; }
        [Required]
        public string JobCode { get; set; }
        [Required]
        public string JobCodeDesc { get; set; }
        [Required]
        public string ClientName { get; set; }
        [Required]
        public string ChargeCode { get; set; }
        [Required]
        public Date PerEndDate { get; set; }
        [Required]
        public Date PerEntryDate { get; set; }
        [Required]
        public Date ProcessDate { get; set; }
        [Required]
        public string TimeJnlType { get; set; }
        [Required]
        public decimal Hours { get; set; }
        [Required]
        public string StaffEntityCode { get; set; }
        [Required]
        public string StaffName { get; set; }
        [Required]
        public string StaffGradeCode { get; set; }
        [Required]
        public string ClientCode { get; set; }
        [Required]
        public Enums.DayType DayType { get; set; }
    }
}
