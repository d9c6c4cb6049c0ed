/*
 * Holds a Revit category id, optional family id, type id and preview bitmap, plus a flag that
 * callers may set to mark an entry without an image.
 */
using Autodesk.Revit.DB;

namespace TordaTra.Revit.Extentions.Common.Controls;
public class TreeNodeTagInfo
{
    ElementId _categoryId;
    System.Drawing.Bitmap _previewImage;
    ElementId _typeId;
    ElementId _familyId;
    /// <summary>
    /// Neither constructor sets this flag, so it starts false even when the image passed in is
    /// null.
    /// </summary>
    public bool NoImage { get; set; }

    /// <summary>
    /// This overload leaves the family id null.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }

    public ElementId TypeId { get => _typeId; set => _typeId = value; }
    public ElementId FamilyId { get => _familyId; set => _familyId = value; }
    public System.Drawing.Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
    public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
}
