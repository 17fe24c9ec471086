/*
 * A lookup row that pairs an integer Id with a display Name.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public class Speciality : ILookupEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
