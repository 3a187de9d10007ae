namespace Website.Shared.Models
{
    /// <summary>
    /// One game item of the catalogue in ItemList: display name, icon address, short name and ID.
    /// </summary>
    public class ItemMetadata
    {
        public string Name { get; set; }
        public string IconURL { get; set; }
        public string shortname { get; set; }
        public int ID { get; set; }

        public ItemMetadata(string NameIn, string IconURLIn, string shortnameIn, int IDIn)
        {
            Name = NameIn;
            IconURL = IconURLIn;
            shortname = shortnameIn;
            ID = IDIn;
        }
    }
}
