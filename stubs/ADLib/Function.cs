// Stand-in for the maker's ADLib library (not served by any registry): bit array helpers.
namespace ADLib
{
    public static class Function
    {
        /// <summary>Sets element i of bits to bit i of val.</summary>
        public static void IntToBinArr(int val, bool[] bits)
        {
            for (int i = 0; i < bits.Length; i++)
            {
                bits[i] = ((val >> i) & 1) == 1;
            }
        }

        /// <summary>Bit i of the result is element i of bits.</summary>
        public static int BinArrToInt(bool[] bits)
        {
            int val = 0;
            for (int i = 0; i < bits.Length; i++)
            {
                if (bits[i]) val |= 1 << i;
            }
            return val;
        }
    }
}
