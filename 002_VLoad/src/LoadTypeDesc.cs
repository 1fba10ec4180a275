namespace VLoad
{
    /// <summary>
    /// One item of the load type lookup. The lookup binds to the properties Desc (shown) and Id
    /// (stored), so they must stay properties.
    /// </summary>
    public class LoadTypeDesc
    {
        public string Desc { get; set; }
        public int Id { get; set; }

        public LoadTypeDesc(string desc, int id)
        {
            Desc = desc;
            Id = id;
        }
    }
}
