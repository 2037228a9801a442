/*
 * Turns a user role and a key into a hex MD5 digest, and tracks which role is active. The active
 * role changes only when the password stored for the target role matches, or when that role has no
 * password. KeyGenerator hashes the key, appends the role's name to that hex text, and hashes the
 * result again. SecurityManager keeps its password table in a static field that every instance
 * shares, indexed by the role's integer value.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PC_Application.Util.Security
{
    internal static class KeyGenerator
    {
        /// <summary>
        /// Hashes the string's bytes in the system default encoding and returns 32 uppercase hex
        /// digits, with BitConverter's dashes removed. Null or empty input gives an empty string
        /// instead of a hash.
        /// </summary>
        private static string GenerateKey(string p_osString)
        {
            if(string.IsNullOrEmpty(p_osString))
            {
                return string.Empty;
            }
            else
            {
                MD5 md5 = new MD5CryptoServiceProvider();
                Byte[] bytes = System.Text.Encoding.Default.GetBytes(p_osString);
                Byte[] hashBytes = md5.ComputeHash(bytes);

                // Generate hash value(Byte Array) for input data
                // Convert result into a string(hex)
                return System.BitConverter.ToString(hashBytes).Replace("-", "");
            }
        }
        public static string GetPublicKey(string p_osString, string p_osKey)
        {
            // Two rounds: the inner digest of the key is prefixed to the role text, and that whole
            // string is hashed again.
            return GenerateKey(GenerateKey(p_osKey)+p_osString);
        }
    }
    public class SecurityManager
    {
        #region attributes
        static private string[] as_aosPasswords; 
        protected UserRole a_enActiveUserRole;
        #endregion

        #region properties
        public UserRole ActiveUserRole { get { return a_enActiveUserRole; } }
        #endregion

        #region configuration
        public SecurityManager(UserRole p_enInitialRole, string[] ps_aosPasswords )
        {
            a_enActiveUserRole = p_enInitialRole;
            // Assigning here replaces the table for all instances, since the field is static.
            as_aosPasswords = ps_aosPasswords;
        }
        #endregion
        
        #region functions
        public bool changeUserRole(UserRole p_enNewRole, string p_osPassword)
        {
            // A null entry means the role needs no password and the switch always succeeds. A role
            // whose integer value is past the end of the array throws IndexOutOfRangeException.
            if(as_aosPasswords[(int)p_enNewRole] != null)
            {
                // p_osPassword must not be null here, because Equals is called on it.
                if(p_osPassword.Equals(as_aosPasswords[(int)p_enNewRole]))
                {
                    a_enActiveUserRole = p_enNewRole;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                a_enActiveUserRole = p_enNewRole;
                return true;
            }
        }
        
        static public string EncryptUserRole(UserRole p_enUserRole, string p_osKey)
        {
            try
            {
                // The "F" format gives the enum member's name, or comma-separated names for a
                // combination of flags.
                return KeyGenerator.GetPublicKey(p_enUserRole.ToString("F"),p_osKey);
            }
            catch
            {
                // Any failure while hashing yields an empty string rather than an exception.
                return string.Empty;
            }
        }
        #endregion
    }
}
