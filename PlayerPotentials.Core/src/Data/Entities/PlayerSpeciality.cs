/*
 * Links one player, by PlayerId, to one Speciality, holding both its id and the loaded entity.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public class PlayerSpeciality : IHasId, IHasPlayerId
    {
        public int Id { get; set; }
        public int PlayerId { get; set; }
        public int SpecialityId { get; set; }
        public Speciality Speciality { get; set; }
    }
}
