/*
 * Pairs a control object with a default value, both typed only as object.
 */
namespace PlayerPotentials.Core.Models
{
    public class ControlDefaultValueHolder
    {
        public object Control { get; set; }
        
        public object DefaultValue { get; set; }
    }
}
