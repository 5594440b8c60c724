// Stand-in for the Dapper.Contrib package (not served here). The attributes and the three calls
// the project makes; the SQL is built from the attributes and run by Dapper with parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Dapper;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName) => Name = tableName;
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class WriteAttribute : Attribute
    {
        public WriteAttribute(bool write) => Write = write;
        public bool Write { get; }
    }

    public static class SqlMapperExtensions
    {
        public static IEnumerable<T> GetAll<T>(this IDbConnection connection, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return connection.Query<T>($"SELECT * FROM [{GetTableName(typeof(T))}]", null, transaction, commandTimeout: commandTimeout);
        }

        /// <summary>Inserts one entity and returns its new key, or a list and returns the rows written.</summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var (type, isList) = GetEntityType(typeof(T));
            var sql = BuildInsert(type);
            if (isList)
                return connection.Execute(sql, entityToInsert, transaction, commandTimeout);
            // The new key is only returned, not set on the entity's key property as
            // Dapper.Contrib's SQLite adapter does.
            connection.Execute(sql, entityToInsert, transaction, commandTimeout);
            return connection.ExecuteScalar<long>("SELECT last_insert_rowid()", null, transaction, commandTimeout);
        }

        public static async Task<int> InsertAsync<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var (type, isList) = GetEntityType(typeof(T));
            var sql = BuildInsert(type);
            if (isList)
                return await connection.ExecuteAsync(sql, entityToInsert, transaction, commandTimeout);
            await connection.ExecuteAsync(sql, entityToInsert, transaction, commandTimeout);
            return (int)await connection.ExecuteScalarAsync<long>("SELECT last_insert_rowid()", null, transaction, commandTimeout);
        }

        private static (Type type, bool isList) GetEntityType(Type type)
        {
            if (type.IsArray)
                return (type.GetElementType(), true);
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable != null && typeof(IEnumerable).IsAssignableFrom(type) && type != typeof(string)
                ? (enumerable.GetGenericArguments()[0], true)
                : (type, false);
        }

        private static string GetTableName(Type type)
        {
            return type.GetCustomAttribute<TableAttribute>(true)?.Name ?? type.Name + "s";
        }

        private static string BuildInsert(Type type)
        {
            // A column named Id is always left out, even when another property carries [Key], and
            // nothing is dropped for [Computed]; in Dapper.Contrib, Id is the key only when no
            // property has [Key].
            var columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetCustomAttribute<KeyAttribute>(true) == null && !string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase))
                .Where(p => p.GetCustomAttribute<WriteAttribute>(true)?.Write != false)
                .Select(p => p.Name)
                .ToList();
            return $"INSERT INTO [{GetTableName(type)}] ({string.Join(", ", columns.Select(c => $"[{c}]"))}) VALUES ({string.Join(", ", columns.Select(c => "@" + c))})";
        }
    }
}
