using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// Json 文件读写工具。
    /// </summary>
    public class JsonUtils
    {
        public static bool IsExists(string path)
        {
            return File.Exists(path);
        }

        public static string DoMainToJson(object domain)
        {
            return JsonConvert.SerializeObject(domain, Formatting.Indented);
        }

        public static void WriteJsonFile(string json, string path)
        {
            // Encoding.UTF8 writes a byte order mark at the start of the file.
            File.WriteAllText(path, json, Encoding.UTF8);
        }
    }
}
