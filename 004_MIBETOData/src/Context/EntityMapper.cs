using System;
using System.Collections.Generic;
using System.Data;

namespace MIBETO.Data.Context
{
    /// <summary>
    /// Llena entidades a partir de filas: cada propiedad toma la columna del mismo nombre (sin
    /// distinguir mayúsculas); las columnas nulas o ausentes dejan el valor por omisión.
    /// </summary>
    public static class EntityMapper
    {
        public static T ToEntity<T>(DataRow row) where T : new()
        {
            var entity = new T();
            foreach (var property in typeof(T).GetProperties())
            {
                if (!property.CanWrite || !row.Table.Columns.Contains(property.Name) || row.IsNull(property.Name)) continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = row[property.Name];
                property.SetValue(entity, type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(value)) : Convert.ChangeType(value, type));
            }
            return entity;
        }

        public static List<T> ToList<T>(DataTable table) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in table.Rows) list.Add(ToEntity<T>(row));
            return list;
        }

        /// <summary>
        /// La primera fila como entidad, o null si no hay filas.
        /// </summary>
        public static T FirstOrNull<T>(DataTable table) where T : class, new()
        {
            return table.Rows.Count > 0 ? ToEntity<T>(table.Rows[0]) : null;
        }
    }
}
