namespace GaltaRio.Lib.DI_LibBAL.DA.DML
{
    /// <summary>A subgroup (one dimension value of a subgroup value, e.g. Female): its NId, name and GID.</summary>
    public class DI6SubgroupInfo
    {
        public int Nid { get; set; }
        public string Name { get; set; }
        public string GID { get; set; }
    }
}
