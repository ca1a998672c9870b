/*
 * Eleven command names, implicitly numbered 0 to 10; being internal, they are visible only within
 * this assembly.
 */
namespace Jalnotix.Entity
{
    internal enum MaxCommand
    {
        LowModVer,
        LowMatVer,
        AwakeMax,
        ShowVFB,
        ShowVRVFB,
        ShowCRVFB,
        UploadCfg,
        DownloadCfg,
        VisitUrl,
        Logout,
        Quit
    }
}
