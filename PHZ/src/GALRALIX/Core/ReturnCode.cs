/*
 * The ReturnCode a server reply carries when the operation succeeded (PhotonClient treats 0 as
 * success).
 */
namespace GALRALIX.Core
{
    public static class ReturnCode
    {
        public const int Success = 0;
    }
}
