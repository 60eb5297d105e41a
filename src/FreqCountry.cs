namespace MI610ThirdEdition
{
    /// <summary>
    /// 一个国家或地区的跳频表：信道数、信道间隔(kHz)和起始频率(kHz)。
    /// </summary>
    public struct RFSettingFrequency
    {
        public int iGrade;
        public int iSkip;
        public int dwFreq;

        public RFSettingFrequency(int grade, int skip, int freq)
        {
            iGrade = grade;
            iSkip = skip;
            dwFreq = freq;
        }
    }

    /// <summary>
    /// 各国家和地区的 UHF 跳频表。
    /// </summary>
    public static class FreqCountry
    {
        public static readonly RFSettingFrequency[] FreqCountrys = new RFSettingFrequency[]
        {
            new RFSettingFrequency(50, 500, 902750),  // 0  美国 FCC 902-928MHz
            new RFSettingFrequency(15, 200, 865100),  // 1  欧洲 ETSI 865-868MHz
            new RFSettingFrequency(16, 250, 920625),  // 2  中国 920-925MHz
            new RFSettingFrequency(16, 250, 840625),  // 3  中国 840-845MHz
            new RFSettingFrequency(32, 200, 917100),  // 4  韩国 917-923.5MHz
            new RFSettingFrequency(4, 1200, 916800),  // 5  日本 916.7-920.9MHz
            new RFSettingFrequency(10, 500, 920750),  // 6  澳大利亚 920-926MHz
            new RFSettingFrequency(11, 500, 922750),  // 7  新西兰 921.5-928MHz
            new RFSettingFrequency(25, 500, 915750),  // 8  巴西 915-928MHz
            new RFSettingFrequency(10, 200, 865100),  // 9  印度 865-867MHz
            new RFSettingFrequency(9, 500, 920750),   // 10 新加坡 920-925MHz
            new RFSettingFrequency(7, 500, 919750),   // 11 马来西亚 919-923MHz
            new RFSettingFrequency(9, 500, 920750),   // 12 香港 920-925MHz
            new RFSettingFrequency(11, 500, 922750),  // 13 台湾 922-928MHz
            new RFSettingFrequency(9, 500, 920750),   // 14 泰国 920-925MHz
            new RFSettingFrequency(9, 500, 920750),   // 15 越南 920-925MHz
            new RFSettingFrequency(3, 500, 923750),   // 16 印度尼西亚 923-925MHz
            new RFSettingFrequency(3, 500, 918750),   // 17 菲律宾 918-920MHz
            new RFSettingFrequency(3, 500, 915750),   // 18 以色列 915-917MHz
            new RFSettingFrequency(16, 200, 915700),  // 19 南非 915.6-918.8MHz
            new RFSettingFrequency(7, 200, 866300),   // 20 俄罗斯 866-867.6MHz
            new RFSettingFrequency(12, 500, 916750),  // 21 智利 916-922MHz
            new RFSettingFrequency(47, 500, 902750),  // 22 阿根廷 902-928MHz，前三个信道固定
            new RFSettingFrequency(50, 500, 902750),  // 23 墨西哥 902-928MHz
            new RFSettingFrequency(50, 500, 902750)   // 24 加拿大 902-928MHz
        };
    }
}
