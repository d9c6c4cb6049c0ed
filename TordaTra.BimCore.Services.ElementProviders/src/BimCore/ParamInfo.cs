using Autodesk.Revit.DB;
using TordaTra.BimCore.Enums;

namespace TordaTra.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as offered for selection: its identifier, name and where it comes from.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
