/*
 * Pairs a tag's EPC bytes with how many times it was read.
 */
namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// 读到的一张标签及其读取次数。
    /// </summary>
    public class EpcBean
    {
        public int count;
        public byte[] epc;
    }
}
