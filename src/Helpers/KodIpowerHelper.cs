/*
 * Builds code entries from AssgTimeDtl time detail rows, one entry per call, passing the given day
 * record to the entry's constructor. There are two factory methods that do the same field-by-field
 * copy: one for the DzienIpower/KodIpower pair and one for the ImportDzienIpower/KodIpowerImport
 * pair. DailyDate, PerEndDate and ProcessDate are cast to the Soneta Date type, while PerEntryDate
 * is copied as it is. The DayType text is turned into the enum by Tools.GetValueFromDescription,
 * which throws ArgumentException when no member matches, so no entry is created for such a row.
 */
using dorbenor.quariza.Model;
using dorbenor.quariza.XMLModels.KodIpower;
using Soneta.Types;

namespace dorbenor.quariza.Helpers;

public class KodIpowerHelper
{
    /// <summary>
    /// The source's JobDesc fills JobCodeDesc. Any change to this mapping must be repeated in
    /// CreateKodIpowerImport so the regular and import entries stay alike.
    /// </summary>
    public static KodIpower CreateKodIpower(Model.DzienIpower dzienIpower, AssgTimeDtl assgTimeDtl)
    {
        return new KodIpower(dzienIpower)
        {
            AssgTimeDtlID = assgTimeDtl.AssgTimeDtlID,
            TimeSheetHoursID = assgTimeDtl.TimeSheetHoursID,
            DailyDate = (Date)assgTimeDtl.DailyDate,
            JobCode = assgTimeDtl.JobCode,
            JobCodeDesc = assgTimeDtl.JobDesc,
            ClientName = assgTimeDtl.ClientName,
            ChargeCode = assgTimeDtl.ChargeCode,
            PerEndDate = (Date)assgTimeDtl.PerEndDate,
            PerEntryDate = assgTimeDtl.PerEntryDate,
            ProcessDate = (Date)assgTimeDtl.ProcessDate,
            TimeJnlType = assgTimeDtl.TimeJnlType,
            Hours = assgTimeDtl.Hours,
            StaffEntityCode = assgTimeDtl.StaffEntityCode,
            StaffCode = assgTimeDtl.StaffCode,
            StaffName = assgTimeDtl.StaffName,
            StaffGradeCode = assgTimeDtl.StaffGradeCode,
            ClientCode = assgTimeDtl.ClientCode,
            DayType = Tools.GetValueFromDescription<Enums.DayType>(assgTimeDtl.DayType)
        };
    }

    /// <summary>
    /// Import counterpart of CreateKodIpower, with the same field list and conversions but built on
    /// the import day record.
    /// </summary>
    public static KodIpowerImport CreateKodIpowerImport(ImportDzienIpower dzienIpower, AssgTimeDtl assgTimeDtl)
    {
        return new KodIpowerImport(dzienIpower)
        {
            AssgTimeDtlID = assgTimeDtl.AssgTimeDtlID,
            TimeSheetHoursID = assgTimeDtl.TimeSheetHoursID,
            DailyDate = (Date)assgTimeDtl.DailyDate,
            JobCode = assgTimeDtl.JobCode,
            JobCodeDesc = assgTimeDtl.JobDesc,
            ClientName = assgTimeDtl.ClientName,
            ChargeCode = assgTimeDtl.ChargeCode,
            PerEndDate = (Date)assgTimeDtl.PerEndDate,
            PerEntryDate = assgTimeDtl.PerEntryDate,
            ProcessDate = (Date)assgTimeDtl.ProcessDate,
            TimeJnlType = assgTimeDtl.TimeJnlType,
            Hours = assgTimeDtl.Hours,
            StaffEntityCode = assgTimeDtl.StaffEntityCode,
            StaffCode = assgTimeDtl.StaffCode,
            StaffName = assgTimeDtl.StaffName,
            StaffGradeCode = assgTimeDtl.StaffGradeCode,
            ClientCode = assgTimeDtl.ClientCode,
            DayType = Tools.GetValueFromDescription<Enums.DayType>(assgTimeDtl.DayType)
        };
    }
}
