/*
 * String criteria that passes its value and an empty string to the base.
 */
using PlayerPotentials.Core.Contracts;

namespace PlayerPotentials.Core.Models
{
    public class Language : BaseCriteria<string>
    {
        public Language(string value) : base(value, "")
        {
        }
    }
}
