using System;

namespace TorsaTec
{
    public static class ByteExtensions
    {
        /// <summary>True when every bit of flag is set in value (day masks of toolSysUzytkownicy.DniTygodnia).</summary>
        public static bool HasFlag<T>(this byte value, T flag) where T : struct, IConvertible
        {
            byte mask = flag.ToByte(null);
            return (value & mask) == mask;
        }
    }
}
