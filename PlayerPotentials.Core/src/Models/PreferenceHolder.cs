/*
 * Mutable pair of key and value strings, both set by the constructor and writable afterwards.
 */
namespace PlayerPotentials.Core.Models
{
    public class PreferenceHolder
    {
        public PreferenceHolder(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
