/*
 * Stores one text value per user and category in configurationusuario. A first read inserts the
 * default, and Set overwrites the value through an upsert.
 */
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Configuración personal de cada usuario, un valor por categoría.
    /// </summary>
    public class ConfigurationUsuarioService
    {
        /// <summary>
        /// El valor guardado; si falta, se guarda defaultValue y se devuelve.
        /// </summary>
        public ConfigurationUsuario GetOrSetIfDoesntExist(int usuarioId, ConfigUsuarioCategoria categoria, string defaultValue)
        {
            // ON CONFLICT DO NOTHING keeps an existing value, so the default only lands when the
            // pair has no row yet. The select that follows then returns either the old value or
            // the default.
            SqlServerHelper.ExecuteNonQuery("INSERT INTO configurationusuario (usuarioid, categoria, valor) VALUES ($1, $2, $3) ON CONFLICT DO NOTHING",
                usuarioId, categoria, defaultValue);
            return EntityMapper.FirstOrNull<ConfigurationUsuario>(SqlServerHelper.ExecuteQuery(
                "SELECT id, usuarioid, categoria, valor FROM configurationusuario WHERE usuarioid = $1 AND categoria = $2", usuarioId, categoria));
        }

        public void Set(int usuarioId, ConfigUsuarioCategoria categoria, string valor)
        {
            // The conflict target needs a unique constraint over (usuarioid, categoria). Repeated
            // calls overwrite valor instead of adding rows.
            SqlServerHelper.ExecuteNonQuery("INSERT INTO configurationusuario (usuarioid, categoria, valor) VALUES ($1, $2, $3) " +
                "ON CONFLICT (usuarioid, categoria) DO UPDATE SET valor = EXCLUDED.valor", usuarioId, categoria, valor);
        }
    }
}
