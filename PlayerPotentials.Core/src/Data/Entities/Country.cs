using PlayerPotentials.Core.Contracts;

namespace PlayerPotentials.Core.Data.Entities
{
    /// <summary>
    /// Also a search criterion: its name is both the stored key and the shown text.
    /// </summary>
    public class Country : BaseCriteria<string>, ILookupEntity
    {
        public Country(string name) : base(name, "")
        {
        }

        public int Id { get; set; }

        public string Name
        {
            get => Item;
            set => Item = value;
        }
    }
}
