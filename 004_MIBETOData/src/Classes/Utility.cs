using System.Security.Cryptography;
using System.Text;

namespace MIBETO.Data.Classes
{
    /// <summary>
    /// Utilerías de la capa de datos.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Prueba la base de datos de la configuración recién guardada.
        /// </summary>
        public static bool IsDatabaseAvailable()
        {
            return new CvSecurity().TestConnection();
        }

        /// <summary>
        /// Hash SHA-256 (hexadecimal) con el que se guardan las contraseñas.
        /// </summary>
        public static string HashPassword(string password)
        {
            using (var sha = SHA256.Create())
            {
                var builder = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)))
                    builder.Append(b.ToString("x2"));
                return builder.ToString();
            }
        }
    }
}
