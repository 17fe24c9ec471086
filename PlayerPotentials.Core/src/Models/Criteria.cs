/*
 * Generic criteria that passes its value and an empty string to BaseCriteria.
 */
using PlayerPotentials.Core.Contracts;

namespace PlayerPotentials.Core.Models
{
    public class Criteria<T> : BaseCriteria<T>
    {
        public Criteria(T value) : base(value, "")
        {
        }
    }
}
