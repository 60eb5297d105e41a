namespace MI610ThirdEdition.Properties
{
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MI610ThirdEdition.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   查找类似 UHF Demo 的本地化字符串。
        /// </summary>
        internal static string mStrSoftwareName
        {
            get { return ResourceManager.GetString("mStrSoftwareName"); }
        }

        /// <summary>
        ///   查找类似 V3.0.0 的本地化字符串。
        /// </summary>
        internal static string mStrVersion
        {
            get { return ResourceManager.GetString("mStrVersion"); }
        }
    }
}
