/*
 * Classifies a TypeCode as numeric when it is one of the eleven integer, floating-point or decimal
 * codes.
 */
using System;

namespace PlayerPotentials.Core.Extensions
{
    public static class TypeCodeExtensions
    {
        public static bool IsNumeric(this TypeCode typeCode)
        {
            switch (typeCode)
            {
                case TypeCode.Byte:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.SByte:
                case TypeCode.Single:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    return true;
                // Boolean, Char, DateTime, String, Object, Empty and DBNull fall here, so a char
                // is not counted as numeric.
                default:
                    return false;
            }
        }
    }
}
