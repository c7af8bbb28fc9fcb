using System.Collections.Generic;

namespace GaltaRio.Lib.DI_LibBAL.DA.DML
{
    /// <summary>A subgroup value (e.g. "Female Urban"): its NId, name, GID, global flag and the subgroups (dimension values) it is made of.</summary>
    public class DI6SubgroupValInfo
    {
        public int Nid { get; set; }
        public string Name { get; set; }
        public string GID { get; set; }
        public bool Global { get; set; }
        public List<DI6SubgroupInfo> Dimensions { get; set; }
    }
}
