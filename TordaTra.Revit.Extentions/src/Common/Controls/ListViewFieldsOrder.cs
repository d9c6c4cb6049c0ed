/*
 * Holds data for ordering list view fields. Each record pairs a ListViewItem with its current
 * index, default index and checked state. A comparer sorts these records by ascending default
 * index. Group labels are translated for languages other than English.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;

namespace TordaTra.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}

public class ListViewFieldsTranslation
{
    public static string TranslateGroupField(string value)
    {
        // English text is returned as given. Only three known group names are looked up, and any
        // other value passes through unchanged.
        if (Localization.Language == "en")
            return value;

        if (value == "Identity Data")
            value = Localization.GetString("labelIdentityData", "Identity Data.");
        else if (value == "Other")
            value = Localization.GetString("labelOther", "Other.");
        else if (value == "Graphics")
            value = Localization.GetString("labelGraphics", "Graphics.");

        return value;
    }
}

public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        // Sorts in ascending order of defaultIndex. Passing a null record throws a
        // NullReferenceException.
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
