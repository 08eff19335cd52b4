/*
 * Declares project permission kinds and the result codes of a permission check.
 */
namespace ALSADEX
{
    public enum PermissionEnum
    {
        PermissionProjectRead = 0,
        PermissionProjectWriteAndCopy,
        PermissionProjectUpload,
        PermissionPorjectDownload,
        /// <summary>
        /// Equals 4, one past the last permission kind.
        /// </summary>
        PermissionMax
    };

    public enum PermissionError
    {
        PermissionError_OK = 1,
        PermissionError_INVALID_AUTH,
        PermissionError_INVALID_PWD
    };
}
