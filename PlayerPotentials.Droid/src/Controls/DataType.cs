/*
 * Lists three value kinds: integer, decimal and string.
 */
namespace PlayerPotentials.Droid.Controls
{
    public enum DataType
    {
        Int,
        Decimal,
        String
    }
}
