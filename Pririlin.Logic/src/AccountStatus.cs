/*
 * Byte-sized account status and level enums counting from 1, so zero names no member.
 */
namespace Pririlin.Logic
{
    public enum AccountStatus:byte
    {
        UNKNOWN = 1,
        NORMAL,
        CLOSED,
        ERROR
    }
    public enum AccountLevel:byte
    {
        NORMAL = 1,
        VIP,
        SUPER
    }
}
