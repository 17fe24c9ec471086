/*
 * Column choices for ordering player lists, with None as the default zero value.
 */
namespace PlayerPotentials.Core.Models
{
    public enum OrderColumnType
    {
        None,
        Overall,
        Potential,
        Position,
        Growth,
        Age,
        Name,
        Club,
        Height
    }
}
