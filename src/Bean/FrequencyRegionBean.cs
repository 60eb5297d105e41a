/*
 * Holds the reader's region and frequency settings, mostly as raw single bytes, plus a
 * user-defined start frequency kept as an int.
 */
namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// 读写器的射频规范，取自频率区域查询的应答。
    /// </summary>
    public class FrequencyRegionBean
    {
        public byte btRegion;
        public byte btFrequencyStart;
        public byte btFrequencyEnd;
        public byte btUserDefineFrequencyInterval;
        public byte btUserDefineChannelQuantity;
        public int nUserDefineStartFrequency;
    }
}
