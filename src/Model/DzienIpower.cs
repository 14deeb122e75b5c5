/*
 * Models one employee's day of time codes and derives from them how the day is billed. The day's
 * codes come from the KodyIpower index keyed by this row, and each derived property queries them
 * again on every read instead of caching. Wspolczynnik combines the paid-hours, absence, day-type
 * and dedicated-absence checks into a day coefficient, and StatusDnia compares that coefficient
 * with the one last exported. Reading IsDedykowanaAbsencjaPlatne also sets
 * IsDedykowanaAbsencjaPowyzej5Dni, so that flag holds a value only after the paid check has run on
 * this instance.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.quariza.Enums;
using Soneta.Kasa;

namespace dorbenor.quariza.Model
{
    public class DzienIpower : QuarizaModule.DzienIpowerRow
    {
        public DzienIpower(RowCreator creator) : base(creator)
        {
        }

        public DzienIpower(Date dailydate, Pracownik pracownik) : base(dailydate, pracownik)
        {
        }

        /// <summary>
        /// Returns true when this day already has a code whose listed fields all equal those of
        /// kodIpower. The match is by field values, not by row identity, so a code that differs in
        /// any one field does not count.
        /// </summary>
        public bool ContainIpowerKod(KodIpower kodIpower)
        {
            var module = QuarizaModule.GetInstance(this.Session);
            RowCondition cond = new Soneta.Business.FieldCondition.Equal("AssgTimeDtlID", kodIpower.AssgTimeDtlID);
            cond &= new Soneta.Business.FieldCondition.Equal("TimeSheetHoursID", kodIpower.TimeSheetHoursID);
            cond &= new Soneta.Business.FieldCondition.Equal("DailyDate", kodIpower.DailyDate);
            cond &= new Soneta.Business.FieldCondition.Equal("JobCode", kodIpower.JobCode);
            cond &= new Soneta.Business.FieldCondition.Equal("JobCodeDesc", kodIpower.JobCodeDesc);
            cond &= new Soneta.Business.FieldCondition.Equal("ClientName", kodIpower.ClientName);
            cond &= new Soneta.Business.FieldCondition.Equal("ChargeCode", kodIpower.ChargeCode);
            cond &= new Soneta.Business.FieldCondition.Equal("PerEndDate", kodIpower.PerEndDate);
            cond &= new Soneta.Business.FieldCondition.Equal("PerEntryDate", kodIpower.PerEntryDate);
            cond &= new Soneta.Business.FieldCondition.Equal("ProcessDate", kodIpower.ProcessDate);
            cond &= new Soneta.Business.FieldCondition.Equal("TimeJnlType", kodIpower.TimeJnlType);
            cond &= new Soneta.Business.FieldCondition.Equal("Hours", kodIpower.Hours);
            cond &= new Soneta.Business.FieldCondition.Equal("StaffEntityCode", kodIpower.StaffEntityCode);
            cond &= new Soneta.Business.FieldCondition.Equal("StaffCode", kodIpower.StaffCode);
            cond &= new Soneta.Business.FieldCondition.Equal("StaffName", kodIpower.StaffName);
            cond &= new Soneta.Business.FieldCondition.Equal("StaffGradeCode", kodIpower.StaffGradeCode);
           cond &= new Soneta.Business.FieldCondition.Equal("ClientCode", kodIpower.ClientCode);
            return module.KodyIpower.WgDzienIpower[this][cond].Cast<KodIpower>().Any();
        }

        /// <summary>
        /// Each read runs a new query and builds a new list, and the properties below read it
        /// several times.
        /// </summary>
        public List<KodIpower> KodyIpowerWDniu
        {
            get
            {
                return QuarizaModule.GetInstance(this.Session).KodyIpower.WgDzienIpower[this].Cast<KodIpower>().ToList();
            }
        }

        public StatusDnia StatusDnia
        {
            get
            {
                // A day with no codes counts as NieRozliczone, because All over an empty list is
                // true. Past the next check, the day holds both settled and unsettled codes.
                if (this.KodyIpowerWDniu.All(x => x.Rozliczone == false))
                {
                    return StatusDnia.NieRozliczone;
                }
                else if (this.KodyIpowerWDniu.All(x => x.Rozliczone == true))
                {
                    return StatusDnia.Rozliczone;
                }
                else if (this.LastEksportWspolcznnik != this.Wspolczynnik && this.IsNieobecnosc)
                {
                    // A coefficient that changed since the last export on an absence day needs a
                    // correction.
                    return StatusDnia.DoKrekty;
                }
                else if (this.LastEksportWspolcznnik != this.Wspolczynnik && !this.IsNieobecnosc)
                {
                    // Example: exported as 1 and now 0 gives DoKrektyBrak, while exported as 0 and
                    // now 1 gives DoKrekty.
                    if (Wspolczynnik == 0)
                    {
                        return StatusDnia.DoKrektyBrak;
                    }
                    return StatusDnia.DoKrekty;
                }
                else if (this.LastEksportWspolcznnik == this.Wspolczynnik)
                {
                    // In this mixed case at least one code is unsettled, so an unchanged
                    // coefficient gives DoKrektyBrak.
                    if (this.KodyIpowerWDniu.Where(x => x.Rozliczone == false).Any())
                    {
                        return StatusDnia.DoKrektyBrak;
                    }

                }
                return StatusDnia.DoKrekty;

            }
        }

        /// <summary>
        /// Employee extension record for the calendar year and month of DailyDate. It is null when
        /// none exists, which Wspolczynnik turns into 0.
        /// </summary>
        public PracExt PracExt
        {
            get
            {
                var x = QuarizaModule.GetInstance(this.Session).PracExts.WgPracownik[this.Pracownik];
                RowCondition cond = new Soneta.Business.FieldCondition.Equal("Period.Year", this.DailyDate.Year);
                cond &= new Soneta.Business.FieldCondition.Equal("Period.Month", this.DailyDate.Month);
                x = x[cond];
                return x.Cast<PracExt>().FirstOrDefault();
            }
        }



        /// <summary>
        /// Adds two sums of hours: codes whose client-code definition is of type PlatnyIFS, and
        /// codes whose symbol definition is of type PlatnyWszyscy. The definition query runs again
        /// for each code inside the filter.
        /// </summary>
        public decimal GetPlatneGodzny
        {
            get
            {
                var module = QuarizaModule.GetInstance(this.Session);
                var cond = new Soneta.Business.FieldCondition.Equal("TypKoduIpower", TypKoduIpower.PlatnyIFS);
                var day1 = KodyIpowerWDniu.Where(x => module.DefsKodu.WgSymbol[cond].Cast<DefKodu>().Contains(x.DefKoduBySymbolClientCode)).Sum(x => x.Hours);
                cond = new Soneta.Business.FieldCondition.Equal("TypKoduIpower", TypKoduIpower.PlatnyWszyscy);
                var day2 = KodyIpowerWDniu.Where(x => module.DefsKodu.WgSymbol[cond].Cast<DefKodu>().Contains(x.DefKoduBySymbol)).Sum(x => x.Hours);
                return day1 + day2;
            }
        }

        /// <summary>
        /// True when codes with a NiePlatneAbsencje client-code definition add up to at least one
        /// hour. For example, 0.5 hours is not an absence, but 1 hour is.
        /// </summary>
        public bool IsNieobecnosc
        {
            get
            {
                var module = QuarizaModule.GetInstance(this.Session);
                var cond = new Soneta.Business.FieldCondition.Equal("TypKoduIpower", TypKoduIpower.NiePlatneAbsencje);
                var defs = module.DefsKodu.WgSymbol[cond].Cast<DefKodu>();
                return KodyIpowerWDniu.Where(x => defs.Contains(x.DefKoduBySymbolClientCode)).Sum(x => x.Hours) >= 1;
            }
        }

        /// <summary>
        /// Returns the day's billing coefficient: 1 bills the day, 0 does not, and -1 offsets a day
        /// that was exported as 1. The checks run in order and the first match wins.
        /// </summary>
        public int Wspolczynnik
        {
            get
            {
                if (PracExt == null)
                { 
                    return 0; 
                }
                if(this.PracExt.StatusPracownika == StatusPracownika.Inactive)
                {
                    return 0;
                }
                if(GetDayType == DayType.NonWorking)
                {
                    return 0;
                }

                // Dedicated absence overrides the paid-hours rule. It bills only if the day is
                // paid and at most 33 such days have come so far this year, so the 34th gives 0.
                if (IsDedykowanaAbsencja)
                {
                    if (IsDedykowanaAbsencjaPlatne && GetDedykowanaAbsencjaRok <= 33)
                    {
                        return 1;
                    }
                    return 0;
                }

                if (GetPlatneGodzny >= 1 && IsNieobecnosc == false)
                {
                    return 1;
                }
                else if (LastEksportWspolcznnik == 1 && IsNieobecnosc)
                {

                    // Example: a day exported as 1 that now has at least one hour of unpaid
                    // absence returns -1, which lowers the invoice sums of stored coefficients by
                    // one.
                    return -1;
                }

                return 0;
            }
        }

        public bool IsDedykowanaAbsencja
        {
            get
            {
                var module = QuarizaModule.GetInstance(this.Session);
                var cond = new Soneta.Business.FieldCondition.Equal("TypKoduIpower", TypKoduIpower.DedykowanaAbsencja);
                var defs = module.DefsKodu.WgSymbol[cond].Cast<DefKodu>();
                return KodyIpowerWDniu.Where(x => defs.Contains(x.DefKoduBySymbolClientCode)).Any();
            }
        }

        /// <summary>
        /// Returns NonWorking if any code carries it; otherwise Working, and also Working for a day
        /// with no codes.
        /// </summary>
        public DayType GetDayType
        {
            get
            {
                if (this.KodyIpowerWDniu.Where(x => x.DayType.Equals(DayType.NonWorking)).Any())
                {
                    return DayType.NonWorking;
                }
                return DayType.Working;
            }
        }

        /// <summary>
        /// Finds the run of dedicated-absence days that ends on this day, and pays only the five
        /// earliest days of that run. Example: with run rows on days 1 to 6, reading day 6 gives
        /// false, because the earliest five are days 1 to 5, while reading day 3 gives true.
        /// </summary>
        public bool IsDedykowanaAbsencjaPlatne
        {
            get
            {
                var module = QuarizaModule.GetInstance(this.Session);

                var cond = new Soneta.Business.FieldCondition.Equal("TypKoduIpower", TypKoduIpower.DedykowanaAbsencja);
                var defs = module.DefsKodu.WgSymbol[cond].Cast<DefKodu>();

                List<Date> listWithPlatnyWDniach = new List<Date> { };
                RowCondition cond1 = new Soneta.Business.FieldCondition.LessEqual("DailyDate", this.DailyDate);
                cond1 &= new Soneta.Business.FieldCondition.GreaterEqual("DailyDate", this.DailyDate.AddDays(-34));
                // Walks this employee's rows from DailyDate back 34 days, newest first. Days with
                // no row are not visited, so they never break the run.
                foreach (DzienIpower x in module.DniIpower.WgPracownik[this.Pracownik][cond1].Cast<DzienIpower>().OrderByDescending(x => x.DailyDate))
                {
                    if (x.KodyIpowerWDniu.Where(x => x.ClientName == "Statutory Holiday").Any())
                    {
                        continue;
                    }
                    // A day with a Statutory Holiday code is skipped above; any other day without
                    // dedicated absence ends the run.
                    if (x.KodyIpowerWDniu.Where(x => defs.Contains(x.DefKoduBySymbolClientCode)).Any() == false)
                    {
                        break;
                    }
                    listWithPlatnyWDniach.Add(x.DailyDate);
                }

                // This branch is also taken when this day's own row has no dedicated-absence code,
                // because the walk then stops at once with an empty list.
                if (listWithPlatnyWDniach.OrderBy(x => x).Take(5).Contains(this.DailyDate) == false)
                {
                    if (this.IsDedykowanaAbsencja)
                    {
                        this.IsDedykowanaAbsencjaPowyzej5Dni = true;
                    }
                    return false;
                }
                else
                {
                    if (KodyIpowerWDniu.Where(x => defs.Contains(x.DefKoduBySymbolClientCode)).Sum(x => x.Hours) < 8 && GetPlatneGodzny >= 1)
                    {
                        IsDedykowanaAbsencjaPowyzej5Dni = false;
                        return true;
                    }
                    if (KodyIpowerWDniu.Where(x => defs.Contains(x.DefKoduBySymbolClientCode)).Sum(x => x.Hours) == 8)
                    {
                        IsDedykowanaAbsencjaPowyzej5Dni = false;
                        return true;
                    }
                    IsDedykowanaAbsencjaPowyzej5Dni = false;
                    return true;
                }
            }
        }
        /// <summary>
        /// A plain in-memory flag, set only by reading IsDedykowanaAbsencjaPlatne; until then it
        /// reads false.
        /// </summary>
        public bool IsDedykowanaAbsencjaPowyzej5Dni { get; set; }

        /// <summary>
        /// Uses the same backward walk and returns this day's 1-based position among the first five
        /// days of the run, or 0 if it is not among them. Example: a run on days 1, 2 and 3, read
        /// for day 3, gives 3.
        /// </summary>
        public int GetDedykowanaAbsencjaPlatneDzien
        {
            get
            {
                var module = QuarizaModule.GetInstance(this.Session);

                var cond = new Soneta.Business.FieldCondition.Equal("TypKoduIpower", TypKoduIpower.DedykowanaAbsencja);
                var defs = module.DefsKodu.WgSymbol[cond].Cast<DefKodu>();

                List<Date> listWithPlatnyWDniach = new List<Date> { };
                RowCondition cond1 = new Soneta.Business.FieldCondition.LessEqual("DailyDate", this.DailyDate);
                cond1 &= new Soneta.Business.FieldCondition.GreaterEqual("DailyDate", this.DailyDate.AddDays(-34));
                foreach (DzienIpower x in module.DniIpower.WgPracownik[this.Pracownik][cond1].Cast<DzienIpower>().OrderByDescending(x => x.DailyDate))
                {
                    if (x.KodyIpowerWDniu.Where(x => x.ClientName == "Statutory Holiday").Any())
                    {
                        continue;
                    }
                    if (x.KodyIpowerWDniu.Where(x => defs.Contains(x.DefKoduBySymbolClientCode)).Any())
                    {
                        listWithPlatnyWDniach.Add(x.DailyDate);
                    }
                    else
                    {
                        break;
                    }
                }

                var daty = listWithPlatnyWDniach.OrderBy(x => x).Take(5);

                if (daty.Contains(this.DailyDate) == false)
                {
                    return 0;
                }


                int index = 1;
                foreach (var item in daty)
                {
                    if (item == this.DailyDate)
                    {
                        break;
                    }
                    index++;
                }
                return index;
            }
        }

        /// <summary>
        /// Counts this employee's days from the first day of DailyDate's year up to DailyDate whose
        /// dedicated absence is paid, this day included. It returns 0 when this day is not such a
        /// day. Each counted day runs its own backward walk and sets its own flag.
        /// </summary>
        public int GetDedykowanaAbsencjaRok
        {
            get
            {
                var module = QuarizaModule.GetInstance(this.Session);
                var okresDni = new FromTo(DailyDate.FirstDayYear(), this.DailyDate);
                var count = module.DniIpower.WgPracownikDailyDate[this.Pracownik].Cast<DzienIpower>().Count(x => okresDni.Contains(x.DailyDate) && x.IsDedykowanaAbsencjaPlatne);
                if (IsDedykowanaAbsencjaPlatne)
                {
                    return count;
                }
                return 0;
            }
        }

        public string MiesiacFinansowy
        {
            get
            {
                return Helpers.Tools.GetOkresFinansowy(this.DailyDate);
            }
        }

        /// <summary>
        /// Appends an entry with the operator name, the current time and the text, then assigns the
        /// list back through the ZapisLoga setter.
        /// </summary>
        public void AddLog(string tresc)
        {
            var x = this.ZapisLoga;
            x.Add($"{this.Session.Login.Operator.Name}-{Date.Now}: {tresc}");
            this.ZapisLoga = x;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
