/*
 * Pairs a selected Range with the RangeLimits it may span, and reports through IsEnabled whether
 * the selection counts as an active filter. IsEnabled is recomputed from both ranges on each read,
 * using the rule chosen by RangeLimits.DataType. Numeric bounds are compared as decimals. Text
 * bounds are first turned into centimetres by ConversionHelper.ConvertInchToCm.
 */
using System;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using PlayerPotentials.Core.Helpers;

namespace PlayerPotentials.Core.Models
{
    public class RangeQuery<T> : IRangeQuery<T>, IEnabled where T : IComparable
    {
        public Range<T> Range { get; set; }
        public Range<T> RangeLimits { get; set; }
        
        public bool IsEnabled => Enabled();

        public bool ShouldSerializeIsEnabled()
        {
            return Range != null;
        }

        private bool Enabled()
        {
            try
            {
                if (RangeLimits == null || Range == null) return false;

                switch (RangeLimits.DataType)
                {
                    case TypeCode.Int32:
                    case TypeCode.Decimal:
                        // Example with limits [16 - 45]: [20 - 45] is enabled because its minimum
                        // is raised. [16 - 45] matches the limits and [10 - 50] narrows neither
                        // end, so both are disabled. [16 - 16] and [45 - 45] are enabled as single
                        // points at a limit.
                        bool minHigherThanLimit = Convert.ToDecimal(Range.Minimum) >
                                                  Convert.ToDecimal(RangeLimits.Minimum) ||
                                                  Convert.ToDecimal(Range.Maximum) <
                                                  Convert.ToDecimal(RangeLimits.Maximum);
                        bool maxSameAsLimit = Convert.ToDecimal(Range.Minimum) == Convert.ToDecimal(Range.Maximum) &&
                                              Convert.ToDecimal(Range.Minimum) ==
                                              Convert.ToDecimal(RangeLimits.Minimum);
                        bool maxHigherThanLimit = Convert.ToDecimal(Range.Minimum) ==
                                                  Convert.ToDecimal(Range.Maximum) &&
                                                  Convert.ToDecimal(Range.Maximum) ==
                                                  Convert.ToDecimal(RangeLimits.Maximum);
                        
                        bool minAndMaxSame = Convert.ToDecimal(Range.Minimum) == Convert.ToDecimal(RangeLimits.Minimum) &&
                                             Convert.ToDecimal(Range.Maximum) == Convert.ToDecimal(RangeLimits.Maximum);
                        // [0 - 0] is disabled whatever the limits, even when it narrows them.
                        bool bothZero = Convert.ToDecimal(Range.Minimum) == 0 && Convert.ToDecimal(Range.Maximum) == 0;

                        return (!minAndMaxSame & !bothZero) &
                               (minHigherThanLimit | maxSameAsLimit | maxHigherThanLimit);

                    case TypeCode.String:
                        // && binds tighter than ||, so this reads: minimum raised, or maximum
                        // lowered, or a single point at either limit. There is no exclusion for
                        // matching limits or zeros. For example, limits 5'0" to 7'0" with
                        // selection 6'0" to 7'0" gives 182.88 > 152.4, so it is enabled.
                        return ConversionHelper.ConvertInchToCm(Range.Minimum.ToString()) > 
                               ConversionHelper.ConvertInchToCm(RangeLimits.Minimum.ToString()) ||
                               ConversionHelper.ConvertInchToCm(Range.Maximum.ToString()) <
                               ConversionHelper.ConvertInchToCm(RangeLimits.Maximum.ToString()) ||
                               ConversionHelper.ConvertInchToCm(Range.Minimum.ToString()) ==
                               ConversionHelper.ConvertInchToCm(Range.Maximum.ToString()) && 
                               ConversionHelper.ConvertInchToCm(Range.Minimum.ToString()) ==
                               ConversionHelper.ConvertInchToCm(RangeLimits.Minimum.ToString()) ||
                               ConversionHelper.ConvertInchToCm(Range.Minimum.ToString()) ==
                               ConversionHelper.ConvertInchToCm(Range.Maximum.ToString()) &&
                               ConversionHelper.ConvertInchToCm(Range.Maximum.ToString()) ==
                               ConversionHelper.ConvertInchToCm(RangeLimits.Maximum.ToString());

                    // Any other type code, including Empty from a range built with a null minimum,
                    // is disabled.
                    default:
                        return false;
                }
                
            }
            catch (Exception e)
            {
                // A failed conversion is written to the console and treated as disabled instead of
                // reaching the caller.
                Console.WriteLine(e);
                return false;
            }
        }
        
    }
}
