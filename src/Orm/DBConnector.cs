using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using Dapper;
using MySqlConnector;
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;

namespace PelveBex.EvilOfDarkness.Orm.Dapper
{
    /// <summary>
    /// The calls of one database. It keeps only its connection string, and every call takes a
    /// pooled connection of its own, so one connector serves all DAOs at once.
    /// A string[] is always a list of field names; an object where is an AND of equalities, one
    /// per property; a string where is raw SQL, appended as given after the FROM clause.
    /// </summary>
    public sealed class DBConnector
    {
        private readonly string connectionString;

        static DBConnector()
        {
            // Raw SQL names columns in snake_case (`user_id`), the fields are camelCase (userId).
            DefaultTypeMap.MatchNamesWithUnderscores = true;
        }

        internal DBConnector(string connectionString)
        {
            this.connectionString = connectionString;
        }

        #region Select
        public IList<T> Select<T>(bool withNoLock = false)
        {
            return Select<T>(null, null, withNoLock);
        }

        public IList<T> Select<T>(string[] selectBy, bool withNoLock = false)
        {
            return Select<T>(null, selectBy, withNoLock);
        }

        public IList<T> Select<T>(object whereKey, bool withNoLock)
        {
            return Select<T>(whereKey, null, withNoLock);
        }

        public IList<T> Select<T>(object whereKey, string[] selectBy = null, bool withNoLock = false)
        {
            var table = TableMap.Of<T>();
            var parameters = new DynamicParameters();
            var sql = SelectSql(table, selectBy) + Where(table, whereKey, parameters);
            return Run(withNoLock, (connection, transaction) => connection.Query<T>(sql, parameters, transaction).AsList());
        }

        public IList<T> Select<T>(string whereSql, bool withNoLock)
        {
            return Select<T>(whereSql, null, withNoLock);
        }

        public IList<T> Select<T>(string whereSql, string[] selectBy = null, bool withNoLock = false)
        {
            return Query<T>(SelectSql(TableMap.Of<T>(), selectBy) + Raw(whereSql), withNoLock);
        }

        public T SingleSelect<T>(object whereKey, bool withNoLock)
        {
            return Select<T>(whereKey, null, withNoLock).FirstOrDefault();
        }

        public T SingleSelect<T>(object whereKey, string[] selectBy = null, bool withNoLock = false)
        {
            return Select<T>(whereKey, selectBy, withNoLock).FirstOrDefault();
        }

        public T SingleSelect<T>(string whereSql, string[] selectBy = null, bool withNoLock = false)
        {
            return Select<T>(whereSql, selectBy, withNoLock).FirstOrDefault();
        }

        public bool SelectExist<T>(string whereSql, bool withNoLock = false)
        {
            var sql = $"SELECT 1 FROM {TableMap.Of<T>().Name}{Raw(whereSql)}";
            return Run(withNoLock, (connection, transaction) => connection.ExecuteScalar(sql, null, transaction)) != null;
        }

        public long SelectCount<T>(string whereSql, bool withNoLock = false)
        {
            var sql = $"SELECT COUNT(*) FROM {TableMap.Of<T>().Name}{Raw(whereSql)}";
            return Run(withNoLock, (connection, transaction) => connection.ExecuteScalar<long>(sql, null, transaction));
        }
        #endregion

        #region Insert, Update, Delete
        /// <summary>
        /// Writes the listed fields, or with no list every field but the generated keys, and
        /// returns the AUTO_INCREMENT id that the row got (0 where the table has none).
        /// </summary>
        public ulong Insert<T>(T model, string[] outputColumns = null)
        {
            var table = TableMap.Of<T>();
            var columns = InsertColumns(table, outputColumns);
            var parameters = new DynamicParameters();
            var sql = $"INSERT INTO {table.Name} ({string.Join(", ", columns.Select(c => c.Quoted))}) VALUES {Values(columns, model, "v", parameters)}; SELECT LAST_INSERT_ID();";
            return Run(false, (connection, transaction) => connection.ExecuteScalar<ulong>(sql, parameters, transaction));
        }

        /// <summary>
        /// All rows in one INSERT; nothing for an empty list.
        /// </summary>
        public void Insert<T>(IList<T> models)
        {
            if (models.Count == 0)
                return;

            var table = TableMap.Of<T>();
            var columns = InsertColumns(table, null);
            var parameters = new DynamicParameters();
            var values = string.Join(", ", models.Select((model, i) => Values(columns, model, "v" + i, parameters)));
            Execute($"INSERT INTO {table.Name} ({string.Join(", ", columns.Select(c => c.Quoted))}) VALUES {values}", parameters);
        }

        /// <summary>
        /// Sets the listed fields, or with no list every field but the key's and the generated
        /// ones, where the key's properties match. Returns the affected rows.
        /// </summary>
        public int Update<T>(T model, object key = null, string[] outputColumns = null)
        {
            var table = TableMap.Of<T>();
            var parameters = new DynamicParameters();
            var keyNames = key == null ? new HashSet<string>() : key.GetType().GetProperties().Select(p => p.Name).ToHashSet();
            var columns = outputColumns == null ? table.Columns.Where(c => !c.AutoKey && !keyNames.Contains(c.Field.Name)) : outputColumns.Select(table.Column);
            return Execute(UpdateSql(table, model, columns, parameters) + Where(table, key, parameters), parameters);
        }

        public int Update<T>(T model, string whereSql, string[] outputColumns = null)
        {
            var table = TableMap.Of<T>();
            var parameters = new DynamicParameters();
            var columns = outputColumns == null ? table.Columns.Where(c => !c.AutoKey) : outputColumns.Select(table.Column);
            return Execute(UpdateSql(table, model, columns, parameters) + Raw(whereSql), parameters);
        }

        /// <summary>
        /// The model only names the table; the rows are those of whereKey (or whereModel) and whereSql.
        /// </summary>
        public int Delete<T>(T model = default, object whereKey = null, object whereModel = null, string whereSql = null)
        {
            var table = TableMap.Of<T>();
            var parameters = new DynamicParameters();
            return Execute($"DELETE FROM {table.Name}" + Where(table, whereKey ?? whereModel, parameters) + Raw(whereSql), parameters);
        }
        #endregion

        #region Raw SQL
        /// <summary>
        /// Runs complete SQL, batches too, and maps the first result set; a statement with no
        /// result gives an empty list.
        /// </summary>
        public IList<T> Query<T>(string sql, bool withNoLock = false)
        {
            return Run(withNoLock, (connection, transaction) => connection.Query<T>(sql, null, transaction).AsList());
        }

        public int Execute(string sql, bool flag = false)
        {
            return Execute(sql, null);
        }

        public T ExecuteScalar<T>(string sql)
        {
            return Run(false, (connection, transaction) => connection.ExecuteScalar<T>(sql, null, transaction));
        }

        public int DirectlyQuery(string sql)
        {
            return Execute(sql, null);
        }
        #endregion

        private int Execute(string sql, object parameters)
        {
            return Run(false, (connection, transaction) => connection.Execute(sql, parameters, transaction));
        }

        /// <summary>
        /// MySQL has no NOLOCK hint: a read without locks is a READ UNCOMMITTED transaction.
        /// </summary>
        private TResult Run<TResult>(bool withNoLock, Func<IDbConnection, IDbTransaction, TResult> call)
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                if (!withNoLock)
                    return call(connection, null);

                using (var transaction = connection.BeginTransaction(IsolationLevel.ReadUncommitted))
                {
                    var result = call(connection, transaction);
                    transaction.Commit();
                    return result;
                }
            }
        }

        private static string Raw(string whereSql)
        {
            return string.IsNullOrEmpty(whereSql) ? string.Empty : " " + whereSql;
        }

        private static string SelectSql(TableMap table, string[] selectBy)
        {
            var columns = selectBy == null ? table.Columns : selectBy.Select(table.Column);
            return $"SELECT {string.Join(", ", columns.Select(c => $"{c.Quoted} AS `{c.Field.Name}`"))} FROM {table.Name}";
        }

        private static string Where(TableMap table, object where, DynamicParameters parameters)
        {
            if (where == null)
                return string.Empty;

            var conditions = new List<string>();
            foreach (var property in where.GetType().GetProperties())
            {
                var name = "w_" + property.Name;
                parameters.Add(name, Value(property.GetValue(where)));
                conditions.Add($"{table.Column(property.Name).Quoted} = @{name}");
            }
            return " WHERE " + string.Join(" AND ", conditions);
        }

        private static string UpdateSql<T>(TableMap table, T model, IEnumerable<ColumnMap> columns, DynamicParameters parameters)
        {
            var sets = new List<string>();
            foreach (var column in columns)
            {
                var name = "s_" + column.Field.Name;
                parameters.Add(name, Value(column.Field.GetValue(model)));
                sets.Add($"{column.Quoted} = @{name}");
            }
            return $"UPDATE {table.Name} SET {string.Join(", ", sets)}";
        }

        private static ColumnMap[] InsertColumns(TableMap table, string[] outputColumns)
        {
            return outputColumns == null ? table.Columns.Where(c => !c.AutoKey).ToArray() : outputColumns.Select(table.Column).ToArray();
        }

        private static string Values<T>(ColumnMap[] columns, T model, string prefix, DynamicParameters parameters)
        {
            var names = new StringBuilder("(");
            for (int i = 0; i < columns.Length; ++i)
            {
                var name = $"{prefix}_{i}";
                parameters.Add(name, Value(columns[i].Field.GetValue(model)));
                names.Append(i == 0 ? "@" : ", @").Append(name);
            }
            return names.Append(')').ToString();
        }

        /// <summary>
        /// Enums go to the database as their number.
        /// </summary>
        private static object Value(object value)
        {
            return value is Enum e ? Convert.ChangeType(e, e.GetTypeCode()) : value;
        }
    }

    /// <summary>
    /// A class's table and its public fields' columns: named by a mapping attribute, else the
    /// snake_case of the class or field name (TablePlayer -> table_player).
    /// </summary>
    internal sealed class TableMap
    {
        private static readonly ConcurrentDictionary<Type, TableMap> maps = new ConcurrentDictionary<Type, TableMap>();

        public readonly string Name;
        public readonly ColumnMap[] Columns;
        private readonly Dictionary<string, ColumnMap> byField;

        private TableMap(Type type)
        {
            var name = type.GetCustomAttribute<OrmTableAttribute>()?.TableName
                ?? type.GetCustomAttribute<SqlTableAttribute>()?.TableName
                ?? type.GetCustomAttribute<TableAttribute>()?.Name
                ?? SnakeCase(type.Name);
            Name = string.Join(".", name.Split('.').Select(part => $"`{part}`"));
            Columns = type.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(field => new ColumnMap(field)).ToArray();
            byField = Columns.ToDictionary(c => c.Field.Name);
        }

        public static TableMap Of<T>()
        {
            return maps.GetOrAdd(typeof(T), type => new TableMap(type));
        }

        /// <summary>
        /// The column of a field; a name that is no field of the class throws.
        /// </summary>
        public ColumnMap Column(string fieldName)
        {
            return byField.TryGetValue(fieldName, out var column) ? column
                : throw new ArgumentException($"{fieldName} is no field of {Name}");
        }

        public static string SnakeCase(string name)
        {
            var text = new StringBuilder();
            for (int i = 0; i < name.Length; ++i)
            {
                if (i > 0 && char.IsUpper(name[i]))
                    text.Append('_');
                text.Append(char.ToLowerInvariant(name[i]));
            }
            return text.ToString();
        }
    }

    internal sealed class ColumnMap
    {
        public readonly FieldInfo Field;
        public readonly string Quoted;
        public readonly bool AutoKey;

        public ColumnMap(FieldInfo field)
        {
            var orm = field.GetCustomAttribute<OrmColumnAttribute>();
            var sql = field.GetCustomAttribute<SqlColumnAttribute>();
            Field = field;
            Quoted = $"`{orm?.ColumnName ?? sql?.ColumnName ?? field.GetCustomAttribute<ColumnAttribute>()?.Name ?? TableMap.SnakeCase(field.Name)}`";
            AutoKey = (orm?.AutoGeneratedKey ?? false) || (sql?.IsAutowiring ?? false);
        }
    }
}
