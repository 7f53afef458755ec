using System;
using System.Linq;
using System.Reflection;
using MIBETO.Data.SQLServer;
using Npgsql;

namespace MIBETO.Services.Helpers
{
    /// <summary>
    /// Arma el SQL que guarda una entidad: sus columnas son sus propiedades escribibles en
    /// minúsculas (los nombres que lee EntityMapper), salvo las excluidas.
    /// </summary>
    internal static class EntitySqlHelper
    {
        public static PropertyInfo[] Columns<T>(params string[] excluded)
        {
            return typeof(T).GetProperties().Where(p => p.CanWrite && !excluded.Contains(p.Name)).ToArray();
        }

        /// <summary>
        /// Las columnas separadas por comas; en el formato {0} es el nombre y {1} el número del
        /// parámetro, contando desde firstParameter.
        /// </summary>
        public static string Join(PropertyInfo[] columns, string format, int firstParameter)
        {
            return string.Join(", ", columns.Select((p, i) => string.Format(format, p.Name.ToLower(), i + firstParameter)));
        }

        /// <summary>
        /// El primer valor seguido de los de las columnas de la entidad.
        /// </summary>
        public static object[] Values(object first, PropertyInfo[] columns, object entity)
        {
            return new[] { first }.Concat(columns.Select(p => p.GetValue(entity))).ToArray();
        }

        /// <summary>
        /// Inserta la entidad y devuelve su id nuevo cuando id es 0; si no, actualiza su fila.
        /// </summary>
        public static int Save<T>(NpgsqlConnection connection, string table, int id, T entity, params string[] excluded)
        {
            var columns = Columns<T>(excluded.Concat(new[] { "Id", "FechaDeCreacion" }).ToArray());
            var values = Values(id, columns, entity);
            if (id == 0)
            {
                return Convert.ToInt32(SqlServerHelper.CreateCommand(connection, string.Format("INSERT INTO {0} ({1}) VALUES ({2}) RETURNING id",
                    table, Join(columns, "{0}", 1), Join(columns, "${1}", 1)), values.Skip(1).ToArray()).ExecuteScalar());
            }
            SqlServerHelper.CreateCommand(connection, string.Format("UPDATE {0} SET {1} WHERE id = $1", table, Join(columns, "{0} = ${1}", 2)), values).ExecuteNonQuery();
            return id;
        }
    }
}
