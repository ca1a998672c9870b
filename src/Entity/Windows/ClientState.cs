namespace Jalnotix.Windows
{
    /// <summary>
    /// 客户端启动时需要进行登录状态的判断,持有此状态.
    /// </summary>
    public enum ClientState { Checking, ToLogin, Logined, Update }
}
