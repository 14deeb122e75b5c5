using Soneta.Business;
using Soneta.Types;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace dorbenor.quariza.Model;

[GeneratedCode("Soneta.CodeGenerators", "4")]
public static class StaticsQuarizaModule
{
	public static QuarizaModule GetQuariza(this Session session)
	{
		return QuarizaModule.GetInstance(session);
	}

	public static TResult Record<TResult>(this IRecordInvoker<DefKodu, TResult> row, Action<QuarizaModule.DefKoduRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.DefKoduRecord>)act)((QuarizaModule.DefKoduRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<ImportDzienIpower, TResult> row, Action<QuarizaModule.ImportDzienIpowerRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.ImportDzienIpowerRecord>)act)((QuarizaModule.ImportDzienIpowerRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<KodIpowerImport, TResult> row, Action<QuarizaModule.KodIpowerImportRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.KodIpowerImportRecord>)act)((QuarizaModule.KodIpowerImportRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<DzienIpower, TResult> row, Action<QuarizaModule.DzienIpowerRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.DzienIpowerRecord>)act)((QuarizaModule.DzienIpowerRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<ExportDzien, TResult> row, Action<QuarizaModule.ExportDzienRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.ExportDzienRecord>)act)((QuarizaModule.ExportDzienRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<FakturaPrac, TResult> row, Action<QuarizaModule.FakturaPracRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.FakturaPracRecord>)act)((QuarizaModule.FakturaPracRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<DzienIpowerExp, TResult> row, Action<QuarizaModule.DzienIpowerExpRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.DzienIpowerExpRecord>)act)((QuarizaModule.DzienIpowerExpRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<KodIpower, TResult> row, Action<QuarizaModule.KodIpowerRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.KodIpowerRecord>)act)((QuarizaModule.KodIpowerRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<PracExt, TResult> row, Action<QuarizaModule.PracExtRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.PracExtRecord>)act)((QuarizaModule.PracExtRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<ExtraPay, TResult> row, Action<QuarizaModule.ExtraPayRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.ExtraPayRecord>)act)((QuarizaModule.ExtraPayRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<LuxMed, TResult> row, Action<QuarizaModule.LuxMedRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.LuxMedRecord>)act)((QuarizaModule.LuxMedRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<Generali, TResult> row, Action<QuarizaModule.GeneraliRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.GeneraliRecord>)act)((QuarizaModule.GeneraliRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<FlotaSamochodowa, TResult> row, Action<QuarizaModule.FlotaSamochodowaRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.FlotaSamochodowaRecord>)act)((QuarizaModule.FlotaSamochodowaRecord)rec);
		});
	}

	public static TResult Record<TResult>(this IRecordInvoker<Mulisport, TResult> row, Action<QuarizaModule.MulisportRecord> action)
	{
		return row.InvokeAction(action, (rec, act) =>
		{
			((Action<QuarizaModule.MulisportRecord>)act)((QuarizaModule.MulisportRecord)rec);
		});
	}
}
