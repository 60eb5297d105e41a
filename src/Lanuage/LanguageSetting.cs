/*
 * Two public settable string properties; nothing here validates or reads them.
 */
namespace MI610ThirdEdition.Lanuage
{
    /// <summary>
    /// LanguageSetting.json 的内容。
    /// </summary>
    public class LanguageSetting
    {
        public string languageSetting { get; set; }
        public string remark { get; set; }
    }
}
