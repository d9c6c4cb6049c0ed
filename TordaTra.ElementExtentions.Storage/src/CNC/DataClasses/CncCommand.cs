namespace TordaTra.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// The kind of a CNC machine command.
/// </summary>
public enum CncCommand
{
}
