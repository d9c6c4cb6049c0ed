namespace TordaTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

using Autodesk.Revit.DB;
using TordaTra.BimCore.Enums;
using TordaTra.BimCore.Models.Parameters;
using Revit.Extentions.Utilities;

public static class AdditionalCalculatedParamInfoUtils
{
	/// <summary>
	/// The three identifiers are distinct, so any uid passes at most one of the Is checks below.
	/// </summary>
	public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
	public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
	public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

	public static ParamInfo ConstructByConfigurationParamInfo()
	{
		return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
	}

	public static ParamInfo ConstructCreateSharedParamParamInfo()
	{
		return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
	}

	public static ParamInfo ConstructSortMarkNumberParameterData()
	{
		// Unlike the other two entries, this one also sets source, storage type and read-only,
		// marking a calculated integer rather than a picker action.
		return new ParamInfo
		{
			Uid = CalculatedSortMarkParamGuid,
			Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
			Source = ParameterSource.CreatedParameter,
			ParamStorageType = StorageType.Integer,
			IsReadOnly = true
		};
	}

	/// <summary>
	/// Статический метод расширения, определяющий, является ли параметр псевдо-параметром "По настройке"
	/// </summary>
	/// <param name="uid">Идентификатор параметра</param>
	public static bool IsByConfigParam(this string uid)
	{
		// String equality is ordinal and case-sensitive, so a lowercase or brace-wrapped form of
		// the same GUID does not match, and a null uid returns false.
		return uid == ByConfigParamGuid;
	}

	/// <summary>
	/// Статический метод расширения, определяющий, является ли параметр псевдо-параметром "Создать общий параметр"
	/// </summary>
	/// <param name="uid">Идентификатор параметра</param>
	public static bool IsCreateSharedParamGuid(this string uid)
	{
		return uid == CreateSharedParamGuid;
	}

	/// <summary>
	/// Статический метод расширения, определяющий, является ли параметр псевдо-параметром "Номер сортировочной марки"
	/// </summary>
	/// <param name="uid">Идентификатор параметра</param>
	public static bool IsCalculatedSortMarkParamGuid(this string uid)
	{
		return uid == CalculatedSortMarkParamGuid;
	}
}
