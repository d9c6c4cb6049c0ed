namespace TordaTra.Revit.ExcelReader.Utils {
  /// <summary>
  /// A value handed to the Excel reader.
  /// </summary>
  public interface IArgument<T> {
    T Value { get; }
  }
}
