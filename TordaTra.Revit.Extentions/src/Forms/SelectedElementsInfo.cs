/*
 * Holds a snapshot of one Revit element: its id, insertion point, host element, facing and hand
 * orientation vectors, and rotation. Every value can be replaced later through its property.
 */
using Autodesk.Revit.DB;

namespace TordaTra.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    private ElementId _id;
    private XYZ _insertionPoint;
    private Element _host;
    private XYZ _facingOrientation;
    private XYZ _handOrientation;
    private double _rotation;

    /// <summary>
    /// This constructor leaves both orientation vectors null and Rotation at 0, so readers must
    /// know which constructor built the object.
    /// </summary>
    public SelectedElementsInfo(ElementId id,
        XYZ insertionPoint,
        Element? host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// Note the argument order: rotation comes before the hand orientation vector.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }
    public XYZ InsertionPoint
    {
        get => _insertionPoint;
        set => _insertionPoint = value;
    }

    public ElementId Id
    {
        get => _id;
        set => _id = value;
    }

    public XYZ HandOrientation
    {
        get => _handOrientation;
        set => _handOrientation = value;
    }

    public XYZ FacingOrientation
    {
        get => _facingOrientation;
        set => _facingOrientation = value;
    }

    public double Rotation
    {
        get => _rotation;
        set => _rotation = value;
    }

    /// <summary>
    /// Can be null when the short constructor was given a null host.
    /// </summary>
    public Element Host
    {
        get => _host;
        set => _host = value;
    }
}
