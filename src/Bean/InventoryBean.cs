/*
 * Records where a tag sits in the list (row and column) and its total read count.
 */
namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// 标签在列表中的行列位置及累计读取次数。
    /// </summary>
    public class InventoryBean
    {
        public int row;
        public int col;
        public int totalReadCount;
    }
}
