/*
 * Fills one new T per DataTable row by matching column names to writable public instance
 * properties, ignoring case. The column-to-property map is built once per table and reused for
 * every row. DBNull cells are skipped, so the property keeps its default. A null table gives an
 * empty list. Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BIMS_DBA.Helper
{
    /// <summary>
    /// 按列名 = 属性名把 DataTable 的行填入实体
    /// </summary>
    public class ModelHandler<T> : IDisposable where T : new()
    {
        public List<T> FillModel(DataTable dt)
        {
            List<T> list = new List<T>();
            if (dt == null)
                return list;
            List<KeyValuePair<DataColumn, PropertyInfo>> map = new List<KeyValuePair<DataColumn, PropertyInfo>>();
            foreach (DataColumn column in dt.Columns)
            {
                PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite)
                    map.Add(new KeyValuePair<DataColumn, PropertyInfo>(column, property));
            }
            foreach (DataRow row in dt.Rows)
            {
                T model = new T();
                foreach (var pair in map)
                {
                    object value = row[pair.Key];
                    if (value == DBNull.Value)
                        continue;
                    Type type = Nullable.GetUnderlyingType(pair.Value.PropertyType) ?? pair.Value.PropertyType;
                    // Nullable properties are converted to their underlying type. E.g. an int cell
                    // into a long? property: the boxed int is not a long, so Convert.ChangeType
                    // makes a long. A value that cannot be converted throws.
                    pair.Value.SetValue(model, type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type), null);
                }
                list.Add(model);
            }
            return list;
        }

        public void Dispose()
        {
        }
    }
}
