/*
 * Defines four user roles with explicit integer values from 0 to 3.
 */
namespace PC_Application.Util.Security
{
    public enum UserRole
    {
        BASIC = 0,
        STANDARD = 1,
        ADMIN = 2,
        MAINTENANCE = 3
    }
}
