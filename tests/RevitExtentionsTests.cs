/*
 * Checks the Revit extension helpers that run without Revit: the text forms of RadiatorSymbolInfo
 * and SortMarkViewItem, group-name translation by UI language, and sorting list-view fields by
 * default index. It also checks the names, uids and flags of the pseudo parameters, and which
 * failure sets CantReplaceWarningSwallower rolls back or lets continue.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using TordaTra.BimCore.Enums;
using TordaTra.Revit.Extentions.Calculate.Heating;
using TordaTra.Revit.Extentions.Common.Controls;
using TordaTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using TordaTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TordaTra.Revit.Extentions.Forms;
using Xunit;

public class RevitExtentionsTests
{
    [Fact]
    public void InfoItemsPrintTheirValues()
    {
        var symbol = new FamilySymbol(new Document());
        // The symbol is the first element of a new document, so its id is 1 and prints as
        // symbolId=1.
        Assert.Equal("symbolId=1;Power=2;Length=3", new RadiatorSymbolInfo(symbol, 2, 3).ToString());
        // The Sort Mark Id is never set, so it prints as an empty value after its label.
        Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : , Last Sort Mark Id : 1, Calculated Index : 2, Last Calculated Index : 3",
            new SortMarkViewItem { CurrentMark = "A", NewMark = "B", LastSortMarkId = "1", CalculatedSortMarkId = "2", LastCalculatedSortMarkId = "3" }.ToString());
    }

    [Fact]
    public void GroupNamesAreTranslatedOutsideEnglishAndFieldsSortByDefaultIndex()
    {
        var language = Localization.Language;
        try
        {
            // With English selected, a group name comes back unchanged.
            Localization.Language = "en";
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            // With German selected, the known group names come back with a trailing dot, while the
            // lower-case graphics is returned as given, so the name match is case-sensitive.
            Localization.Language = "de";
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("graphics", ListViewFieldsTranslation.TranslateGroupField("graphics"));
        }
        finally
        {
            // Language is static and shared by every test, so it is restored even when an
            // assertion fails.
            Localization.Language = language;
        }

        var fields = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("b"), 0, 2, true),
            new(new ListViewItem("a"), 1, 1, false),
        };
        // Fields sort by the third constructor argument: the second field has 1 and the first has
        // 2, so defaultIndex reads 1, 2 after the sort.
        fields.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal(new[] { 1, 2 }, fields.ConvertAll(f => f.defaultIndex));
    }

    [Fact]
    public void PseudoParameterInfosCarryTheirOwnUids()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
        Assert.True(byConfig.Uid.IsByConfigParam());
        Assert.False(byConfig.Uid.IsCreateSharedParamGuid());
        Assert.Equal("<Create New Shared Parameter>", createShared.Name);
        Assert.True(createShared.Uid.IsCreateSharedParamGuid());
        Assert.False(createShared.Uid.IsCalculatedSortMarkParamGuid());
        Assert.Equal("Sort Mark Number", sortMark.Name);
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.False(sortMark.Uid.IsByConfigParam());
        // Only the sort-mark pseudo parameter is read-only, and it is an integer created
        // parameter.
        Assert.Equal(ParameterSource.CreatedParameter, sortMark.Source);
        Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
        Assert.True(sortMark.IsReadOnly);
        Assert.False(byConfig.IsReadOnly);
        // The uid check is case-sensitive, so the lowered by-config uid no longer matches.
        Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
    }

    [Fact]
    public void CantReplaceWarningSwallowerRollsBackOnlyHopelessOrTypeFailures()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId();

        // Three attempted resolutions on one failure already bring a rollback, while two, as in
        // the last case, let processing continue.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(
            new FailuresAccessor(new FailureMessageAccessor(other, "a", "b", "c"))));
        // A CannotMakeTypeCB failure brings a rollback even beside a failure with no attempted
        // resolutions.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(
            new FailuresAccessor(new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(
            new FailuresAccessor(new FailureMessageAccessor(other, "a", "b"))));
    }
}
