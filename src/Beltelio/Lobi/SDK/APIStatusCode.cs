/*
 * Enumerates result codes, with zero for success and nonzero codes starting at 100.
 */
namespace Beltelio.Lobi.SDK
{
    public enum APIStatusCode
    {
        Success = 0,

        NetworkError    = 100, // 通信エラー
        ResponseError   = 101,

        FatalError      = 102, // 復帰不能なエラー
    };
}
