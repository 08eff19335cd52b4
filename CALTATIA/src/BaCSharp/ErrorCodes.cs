/*
 * Defines result codes where Good is zero and each failure is a distinct negative number.
 */
namespace BaCSharp
{
    public enum ErrorCodes
    {
        Good = 0,
        GenericError = -1,
        NotExist = -2,
        NotForMe = -3,
        WriteAccessDenied = -4,
        OutOfRange = -5,
        IndexNotExist = -6,
    }
}
