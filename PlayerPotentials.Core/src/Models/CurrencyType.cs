/*
 * Currency choices, dollar, euro or pound, with underlying values 0 to 2.
 */
namespace PlayerPotentials.Core.Models
{
    public enum CurrencyType
    {
        Dollar,
        Euro,
        Pound
    }
}
