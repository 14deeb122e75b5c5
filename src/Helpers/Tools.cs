/*
 * Static helpers that look up an enum member by its description text, and turn a date into a
 * fiscal period string.
 */
using Soneta.Types;
using System;
using System.ComponentModel;
using System.Reflection;

namespace dorbenor.quariza.Helpers;

public class Tools
{
	public static T GetValueFromDescription<T>(string description)
	{
		System.Type enumType = typeof(T);
		if (!enumType.IsEnum)
		{
			throw new InvalidOperationException();
		}
		FieldInfo[] fields = enumType.GetFields();
		foreach (FieldInfo fieldInfo in fields)
		{
			// A field that has a DescriptionAttribute matches only on that text, and a field
			// without one matches on its name. The first match in field order wins.
			if (Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute)) is DescriptionAttribute descriptionAttribute)
			{
				if (descriptionAttribute.Description == description)
				{
					return (T)fieldInfo.GetValue(null);
				}
			}
			else if (fieldInfo.Name == description)
			{
				return (T)fieldInfo.GetValue(null);
			}
		}
		throw new ArgumentException("Nie znaleziono euma", "description");
	}

	public static string GetOkresFinansowy(Date date)
	{
		YearMonth yearMonth = date.ToYearMonth();
		// The fiscal month is the calendar month plus six. For example, 2024-09 gives 15, which is
		// over 12, so the result is "2025003"; 2024-03 gives 9, so the result is "2024009".
		int fiscalMonth = yearMonth.Month + 6;
		if (fiscalMonth > 12)
		{
			return $"{date.Year + 1}0{(fiscalMonth - 12).ToString("D2")}";
		}
		return $"{date.Year}0{fiscalMonth.ToString("D2")}";
	}
}
