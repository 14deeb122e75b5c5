#pragma warning disable 1591

namespace dorbenor.quariza.Model
{

  public partial class QuarizaModule : Soneta.Business.Module
  {

    public abstract partial class KodIpowerRow : Soneta.Business.GuidedRow
    {
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        var result = CalcObjectRight();
        QuarizaModule.KodIpowerSchema.OnCalcObjectRight?.Invoke((QuarizaModule.KodIpowerRow)this, ref result);
        return result;
      }
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        var result = CalcParentsObjectRight();
        QuarizaModule.KodIpowerSchema.OnCalcParentsObjectRight?.Invoke((QuarizaModule.KodIpowerRow)this, ref result);
        return result;
      }
      protected override bool CalcReadOnly()
      {
        var result = false;
        QuarizaModule.KodIpowerSchema.OnCalcReadOnly?.Invoke((QuarizaModule.KodIpowerRow)this, ref result);
        return result;
      }
      protected override void OnAdded()
      {
        base.OnAdded();
        Model.QuarizaModule.KodIpowerSchema.OnAdded?.Invoke(this);
      }
      protected override void OnLoaded()
      {
        base.OnLoaded();
        Model.QuarizaModule.KodIpowerSchema.OnLoaded?.Invoke(this);
      }
      protected override void OnEditing()
      {
        base.OnEditing();
        Model.QuarizaModule.KodIpowerSchema.OnEditing?.Invoke(this);
      }
      protected override void OnDeleting()
      {
        base.OnDeleting();
        Model.QuarizaModule.KodIpowerSchema.OnDeleting?.Invoke(this);
      }
      protected override void OnDeleted()
      {
        base.OnDeleted();
        Model.QuarizaModule.KodIpowerSchema.OnDeleted?.Invoke(this);
      }
      protected override void OnRepacked()
      {
        base.OnRepacked();
        Model.QuarizaModule.KodIpowerSchema.OnRepacked?.Invoke(this);
      }
    }

    public sealed class KodIpowerRecord : Soneta.Business.GuidedRecord
    {
      public bool Rozliczone;
      [Soneta.Business.RequiredAttribute]
      [Soneta.Business.ParentTableAttribute("DzienIpower")]
      public Soneta.Business.IRow DzienIpower;
      public int AssgTimeDtlID;
      public int TimeSheetHoursID;
      public Soneta.Types.Date DailyDate;
      [Soneta.Types.MaxLengthAttribute(15)]
      public string JobCode = "";
      [Soneta.Types.MaxLengthAttribute(255)]
      public string JobCodeDesc = "";
      [Soneta.Types.MaxLengthAttribute(255)]
      public string ClientName = "";
      [Soneta.Types.MaxLengthAttribute(10)]
      public string ChargeCode = "";
      public Soneta.Types.Date PerEndDate;
      public System.DateTime PerEntryDate;
      public Soneta.Types.Date ProcessDate;
      [Soneta.Types.MaxLengthAttribute(2)]
      public string TimeJnlType = "";
      public decimal Hours;
      [Soneta.Types.MaxLengthAttribute(10)]
      public string StaffEntityCode = "";
      [Soneta.Types.MaxLengthAttribute(100)]
      public string StaffCode = "";
      [Soneta.Types.MaxLengthAttribute(100)]
      public string StaffName = "";
      [Soneta.Types.MaxLengthAttribute(100)]
      public string StaffGradeCode = "";
      [Soneta.Types.MaxLengthAttribute(100)]
      public string ClientCode = "";
      public dorbenor.quariza.Enums.DayType DayType;
      public override Soneta.Business.Record Clone() { return (QuarizaModule.KodIpowerRecord)base.MemberwiseClone(); }
      public override void Load(Soneta.Business.RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Rozliczone = creator.Read_boolean();
        this.DzienIpower = (Soneta.Business.IRow)creator.Read_Row(Model.QuarizaModule.DniIpowerTableInfo);
        this.AssgTimeDtlID = creator.Read_int();
        this.TimeSheetHoursID = creator.Read_int();
        this.DailyDate = creator.Read_date();
        this.JobCode = creator.Read_string();
        this.JobCodeDesc = creator.Read_string();
        this.ClientName = creator.Read_string();
        this.ChargeCode = creator.Read_string();
        this.PerEndDate = creator.Read_date();
        this.PerEntryDate = creator.Read_datetime();
        this.ProcessDate = creator.Read_date();
        this.TimeJnlType = creator.Read_string();
        this.Hours = creator.Read_decimal();
        this.StaffEntityCode = creator.Read_string();
        this.StaffCode = creator.Read_string();
        this.StaffName = creator.Read_string();
        this.StaffGradeCode = creator.Read_string();
        this.ClientCode = creator.Read_string();
        this.DayType = (dorbenor.quariza.Enums.DayType)creator.Read_int();
      }
    }

    public static class KodIpowerSchema
    {
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, bool> RozliczoneBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> RozliczoneAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, int> AssgTimeDtlIDBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> AssgTimeDtlIDAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, int> TimeSheetHoursIDBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> TimeSheetHoursIDAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date> DailyDateBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> DailyDateAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> JobCodeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> JobCodeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> JobCodeDescBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> JobCodeDescAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> ClientNameBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> ClientNameAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> ChargeCodeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> ChargeCodeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date> PerEndDateBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> PerEndDateAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, System.DateTime> PerEntryDateBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> PerEntryDateAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date> ProcessDateBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> ProcessDateAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> TimeJnlTypeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> TimeJnlTypeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, decimal> HoursBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> HoursAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> StaffEntityCodeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> StaffEntityCodeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> StaffCodeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> StaffCodeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> StaffNameBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> StaffNameAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> StaffGradeCodeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> StaffGradeCodeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> ClientCodeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> ClientCodeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, dorbenor.quariza.Enums.DayType> DayTypeBeforeEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> DayTypeAfterEdit;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> OnAdded;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> OnEditing;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> OnRepacked;
      internal static Soneta.Business.RowAccessRightsDelegate<QuarizaModule.KodIpowerRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<QuarizaModule.KodIpowerRow> OnCalcParentsObjectRight;
      internal static Soneta.Business.RowReadOnlyDelegate<QuarizaModule.KodIpowerRow> OnCalcReadOnly;

      public static void AddRozliczoneBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, bool> value)
      {
        RozliczoneBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, bool>)System.Delegate.Combine(RozliczoneBeforeEdit, value);
      }
      public static void AddRozliczoneAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        RozliczoneAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(RozliczoneAfterEdit, value);
      }
      public static void AddAssgTimeDtlIDBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, int> value)
      {
        AssgTimeDtlIDBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, int>)System.Delegate.Combine(AssgTimeDtlIDBeforeEdit, value);
      }
      public static void AddAssgTimeDtlIDAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        AssgTimeDtlIDAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(AssgTimeDtlIDAfterEdit, value);
      }
      public static void AddTimeSheetHoursIDBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, int> value)
      {
        TimeSheetHoursIDBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, int>)System.Delegate.Combine(TimeSheetHoursIDBeforeEdit, value);
      }
      public static void AddTimeSheetHoursIDAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        TimeSheetHoursIDAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(TimeSheetHoursIDAfterEdit, value);
      }
      public static void AddDailyDateBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date> value)
      {
        DailyDateBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date>)System.Delegate.Combine(DailyDateBeforeEdit, value);
      }
      public static void AddDailyDateAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        DailyDateAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(DailyDateAfterEdit, value);
      }
      public static void AddJobCodeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        JobCodeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(JobCodeBeforeEdit, value);
      }
      public static void AddJobCodeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        JobCodeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(JobCodeAfterEdit, value);
      }
      public static void AddJobCodeDescBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        JobCodeDescBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(JobCodeDescBeforeEdit, value);
      }
      public static void AddJobCodeDescAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        JobCodeDescAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(JobCodeDescAfterEdit, value);
      }
      public static void AddClientNameBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        ClientNameBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(ClientNameBeforeEdit, value);
      }
      public static void AddClientNameAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        ClientNameAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(ClientNameAfterEdit, value);
      }
      public static void AddChargeCodeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        ChargeCodeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(ChargeCodeBeforeEdit, value);
      }
      public static void AddChargeCodeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        ChargeCodeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(ChargeCodeAfterEdit, value);
      }
      public static void AddPerEndDateBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date> value)
      {
        PerEndDateBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date>)System.Delegate.Combine(PerEndDateBeforeEdit, value);
      }
      public static void AddPerEndDateAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        PerEndDateAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(PerEndDateAfterEdit, value);
      }
      public static void AddPerEntryDateBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, System.DateTime> value)
      {
        PerEntryDateBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, System.DateTime>)System.Delegate.Combine(PerEntryDateBeforeEdit, value);
      }
      public static void AddPerEntryDateAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        PerEntryDateAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(PerEntryDateAfterEdit, value);
      }
      public static void AddProcessDateBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date> value)
      {
        ProcessDateBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, Soneta.Types.Date>)System.Delegate.Combine(ProcessDateBeforeEdit, value);
      }
      public static void AddProcessDateAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        ProcessDateAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(ProcessDateAfterEdit, value);
      }
      public static void AddTimeJnlTypeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        TimeJnlTypeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(TimeJnlTypeBeforeEdit, value);
      }
      public static void AddTimeJnlTypeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        TimeJnlTypeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(TimeJnlTypeAfterEdit, value);
      }
      public static void AddHoursBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, decimal> value)
      {
        HoursBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, decimal>)System.Delegate.Combine(HoursBeforeEdit, value);
      }
      public static void AddHoursAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        HoursAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(HoursAfterEdit, value);
      }
      public static void AddStaffEntityCodeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        StaffEntityCodeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(StaffEntityCodeBeforeEdit, value);
      }
      public static void AddStaffEntityCodeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        StaffEntityCodeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(StaffEntityCodeAfterEdit, value);
      }
      public static void AddStaffCodeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        StaffCodeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(StaffCodeBeforeEdit, value);
      }
      public static void AddStaffCodeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        StaffCodeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(StaffCodeAfterEdit, value);
      }
      public static void AddStaffNameBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        StaffNameBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(StaffNameBeforeEdit, value);
      }
      public static void AddStaffNameAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        StaffNameAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(StaffNameAfterEdit, value);
      }
      public static void AddStaffGradeCodeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        StaffGradeCodeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(StaffGradeCodeBeforeEdit, value);
      }
      public static void AddStaffGradeCodeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        StaffGradeCodeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(StaffGradeCodeAfterEdit, value);
      }
      public static void AddClientCodeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string> value)
      {
        ClientCodeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, string>)System.Delegate.Combine(ClientCodeBeforeEdit, value);
      }
      public static void AddClientCodeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        ClientCodeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(ClientCodeAfterEdit, value);
      }
      public static void AddDayTypeBeforeEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, dorbenor.quariza.Enums.DayType> value)
      {
        DayTypeBeforeEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow, dorbenor.quariza.Enums.DayType>)System.Delegate.Combine(DayTypeBeforeEdit, value);
      }
      public static void AddDayTypeAfterEdit(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        DayTypeAfterEdit = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(DayTypeAfterEdit, value);
      }

      public static void AddOnLoaded(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnLoaded = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnLoaded, value);
      }
      public static void AddOnAdded(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnAdded = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnAdded, value);
      }
      public static void AddOnEditing(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnEditing = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnDeleting = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnDeleted = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnRepacked = (Soneta.Business.RowDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnRepacked, value);
      }
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<QuarizaModule.KodIpowerRow> value)
      {
        OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<QuarizaModule.KodIpowerRow>)System.Delegate.Combine(OnCalcReadOnly, value);
      }
    }

    public abstract class PracExtTable : Soneta.Business.GuidedTable
    {
      protected PracExtTable() { }
      public QuarizaModule.PracExtTable.PracownikRelation WgPracownik
      {
        get
        {
          return (QuarizaModule.PracExtTable.PracownikRelation)this.Session.Keys[QuarizaModule.keyInfoPracExtPracownik];
        }
      }

      public QuarizaModule Module
      {
        get
        {
          return (QuarizaModule)base.Module;
        }
      }	
	
      public System.Linq.IQueryable<PracExt> AsQuery()
      {
        return base.AsQuery<PracExt>();
      }	
	
      public new PracExt this[int id]
      {
        get { return (PracExt)base[id]; }
      }
      public new PracExt[] this[int[] ids]
      {
        get { return (PracExt[])base[ids]; }
      }
      public new PracExt this[System.Guid guid]
      {
        get { return (PracExt)base[guid]; }
      }
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
      {
        return new PracExt(creator);
      }

      [Soneta.Langs.TranslateIgnoreAttribute]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("PeriodYear");
        names.Append(divider);
        names.Append("PeriodMonth");
        names.Append(divider);
        names.Append("StawkaValue");
        names.Append(divider);
        names.Append("StawkaSymbol");
        names.Append(divider);
        names.Append("SupplierCode");
        names.Append(divider);
        names.Append("Spolka");
        names.Append(divider);
        names.Append("OperatingUnit");
        names.Append(divider);
        names.Append("GradePracownika");
        names.Append(divider);
        names.Append("ServiceSupport");
        names.Append(divider);
        names.Append("StatusPracownika");
        names.Append(divider);
        names.Append("Description");
        names.Append(divider);
        names.Append("AccountCodeFlota");
      }

      public class PracownikRelation : Soneta.Business.Key<PracExt>
      {
        internal PracownikRelation(Soneta.Business.Table table) : base(table)
        { }

        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] { ((Model.QuarizaModule.PracExtRecord)rec).Pracownik, row.ID };
        }

        public Soneta.Business.SubTable<PracExt> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new Soneta.Business.SubTable<PracExt>(this, pracownik);
          }
        }
      }
    }
  }
}
#pragma warning restore 1591
