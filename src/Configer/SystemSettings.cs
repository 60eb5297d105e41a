/*
 * Loads and saves ReaderSettings as JSON: import reads the whole file as UTF-8 and deserializes
 * it, and export passes serialization and writing to JsonUtils.
 */
using System.IO;
using System.Text;
using MI610ThirdEdition.Util;
using Newtonsoft.Json;

namespace MI610ThirdEdition.Configer
{
    /// <summary>
    /// 配置信息的导入导出(Json 文件)。
    /// </summary>
    public class SystemSettings
    {
        public static ReaderSettings ImportSettings(string path)
        {
            // A file whose JSON text is null gives a null result, not an exception.
            return JsonConvert.DeserializeObject<ReaderSettings>(File.ReadAllText(path, Encoding.UTF8));
        }

        public static void ExportSettings(ReaderSettings settings, string path)
        {
            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(settings), path);
        }
    }
}
