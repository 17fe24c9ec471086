/*
 * Sort instruction made of a column choice and an ascending flag, nothing more.
 */
namespace PlayerPotentials.Core.Models
{
    public class OrderBy
    {
        public bool IsAscending { get; set; }

        public OrderColumnType OrderColumn { get; set; }
    }
}
