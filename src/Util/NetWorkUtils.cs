using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// 本机网络信息。
    /// </summary>
    public class NetWorkUtils
    {
        /// <summary>
        /// 获取本机的全部 IPv4 地址。
        /// </summary>
        public static List<string> GetLocalIP()
        {
            List<string> list = new List<string>();
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    // Keeps only IPv4 addresses, each once. A SocketException from the lookup
                    // gives an empty list instead.
                    if (address.AddressFamily == AddressFamily.InterNetwork && !list.Contains(address.ToString()))
                    {
                        list.Add(address.ToString());
                    }
                }
            }
            catch (SocketException)
            {
            }
            return list;
        }
    }
}
