namespace Cynevia.Settings
{
    /// <summary>
    /// 界面语言
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// Chinese is 0, so a default Language value means Chinese.
        /// </summary>
        Chinese, English
    }
}
