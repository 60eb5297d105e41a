/*
 * Maps a hardware version string to an output power range. The constructor is private, so
 * instances come only from GetPowerRange.
 */
namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// M610 模块的输出功率范围(dBm)，由硬件版本决定。
    /// </summary>
    public class M610PowerRange
    {
        private int mMinPower;
        private int mMaxPower;

        private M610PowerRange(int minPower, int maxPower)
        {
            mMinPower = minPower;
            mMaxPower = maxPower;
        }

        /// <summary>
        /// A null version, or one not ending in uppercase H after trimming, gives 20 to 30; for
        /// example "V1.0H " trims to "V1.0H" and gives 20 to 33. EndsWith is case-sensitive, so a
        /// trailing "h" does not count.
        /// </summary>
        public static M610PowerRange GetPowerRange(string hardwareVersion)
        {
            // 高功率版本(硬件版本以 H 结尾)最大 33 dBm，其余最大 30 dBm。
            if (hardwareVersion != null && hardwareVersion.Trim().EndsWith("H"))
            {
                return new M610PowerRange(20, 33);
            }
            return new M610PowerRange(20, 30);
        }

        public int getMinPower()
        {
            return mMinPower;
        }

        public int getMaxPower()
        {
            return mMaxPower;
        }
    }
}
