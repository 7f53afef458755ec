using System;
using System.Collections.Generic;
using System.Data;

namespace MIBETO.Services.Helpers
{
    /// <summary>
    /// Convierte listas de entidades en DataSets para los grids.
    /// </summary>
    public static class DataSetHelper
    {
        /// <summary>
        /// Una tabla "TABLE" con una columna por cada propiedad pública de T (las heredadas
        /// incluidas) y una fila por elemento.
        /// </summary>
        public static DataSet ToDataSet<T>(IEnumerable<T> items)
        {
            var table = new DataTable("TABLE");
            var properties = typeof(T).GetProperties();
            foreach (var property in properties)
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in items)
            {
                var row = table.NewRow();
                foreach (var property in properties)
                {
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }
    }
}
