/*
 * Lists the reader module types, numbered zero to three in declaration order.
 */
namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// 读写器模块类型，即握手信息高四位的值。
    /// </summary>
    public enum ReaderModuleType
    {
        Bythb1006A = 0,
        XH_M107 = 1,
        Quantity218 = 2,
        M610 = 3
    }
}
