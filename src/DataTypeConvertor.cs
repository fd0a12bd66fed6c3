/*
 * Translates between .NET types, DbType values and SqlDbType values through one static table whose
 * rows each pair one value of each kind. Every public method picks a private Find overload by its
 * argument's kind, takes the first row whose matching column equals the argument, and returns
 * another column of that row. The table is filled once in the static constructor, so row order
 * decides the result wherever a value appears in several rows. A value found in no row raises
 * ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MyDataTypeTools {
    public sealed class DataTypeConvertor {

        /// <summary>
        /// One table row, representing all three pairwise translations at once: any one field can
        /// be matched and either of the other two returned.
        /// </summary>
        private struct DbTypeMapEntry {
            public Type Type;
            public DbType DbType;
            public SqlDbType SqlDbType;

            public DbTypeMapEntry(Type type, DbType dbType, SqlDbType sqlDbType) {
                Type = type;
                DbType = dbType;
                SqlDbType = sqlDbType;
            }
        }

        /// <summary>
        /// Shared by all three Find overloads and searched from front to back, so earlier rows win.
        /// </summary>
        static private List<DbTypeMapEntry> _DbTypeList;

        static DataTypeConvertor() {
            _DbTypeList = new List<DbTypeMapEntry>();
            DbTypeMapEntry entry = new DbTypeMapEntry(typeof(bool), DbType.Boolean, SqlDbType.Bit);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(byte), DbType.Byte, SqlDbType.TinyInt);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(byte[]), DbType.Binary, SqlDbType.Image);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(DateTime), DbType.DateTime, SqlDbType.DateTime);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(decimal), DbType.Decimal, SqlDbType.Decimal);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(double), DbType.Double, SqlDbType.Float);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(Guid), DbType.Guid, SqlDbType.UniqueIdentifier);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(short), DbType.Int16, SqlDbType.SmallInt);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(int), DbType.Int32, SqlDbType.Int);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(long), DbType.Int64, SqlDbType.BigInt);
            _DbTypeList.Add(entry);
            // object maps to DbType.Object and SqlDbType.Variant, but an unlisted type such as
            // float is not widened to object: it matches no row and throws.
            entry = new DbTypeMapEntry(typeof(object), DbType.Object, SqlDbType.Variant);
            _DbTypeList.Add(entry);
            // The four string rows share Type and DbType, so typeof(string) and DbType.String
            // always stop at this first row and yield SqlDbType.VarChar. Each of VarChar,
            // NVarChar, NChar and NText still maps back to string and DbType.String.
            entry = new DbTypeMapEntry(typeof(string), DbType.String, SqlDbType.VarChar);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(string), DbType.String, SqlDbType.NVarChar);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(string), DbType.String, SqlDbType.NChar);
            _DbTypeList.Add(entry);
            entry = new DbTypeMapEntry(typeof(string), DbType.String, SqlDbType.NText);
            _DbTypeList.Add(entry);
        }

        /// <summary>
        /// Private, because every member is static and no instance is needed.
        /// </summary>
        private DataTypeConvertor() { }

        public static Type ToNetType(DbType dbType) {
            return Find(dbType).Type;
        }

        public static Type ToNetType(SqlDbType sqlDbType) {
            return Find(sqlDbType).Type;
        }

        public static DbType ToDbType(Type type) {
            return Find(type).DbType;
        }

        public static DbType ToDbType(SqlDbType sqlDbType) {
            return Find(sqlDbType).DbType;
        }

        public static SqlDbType ToSqlDbType(Type type) {
            return Find(type).SqlDbType;
        }

        public static SqlDbType ToSqlDbType(DbType dbType) {
            return Find(dbType).SqlDbType;
        }

        private static DbTypeMapEntry Find(Type type) {
            // The struct is boxed into an object so that null can mark "no row found", which a
            // struct variable cannot hold.
            object result = null;
            for (int n = 0; n < _DbTypeList.Count; n++) {
                DbTypeMapEntry entry = _DbTypeList[n];
                // Compares by Type identity, so int? or a derived type matches no row. A null
                // argument also matches nothing, because every row has a non-null Type, so it
                // throws.
                if (entry.Type == type) {
                    result = entry;
                    break;
                }
            }
            if (result == null) throw new ApplicationException("尚未支援該資料型態。");
            return (DbTypeMapEntry)result;
        }

        private static DbTypeMapEntry Find(DbType dbType) {
            object result = null;
            for (int n = 0; n < _DbTypeList.Count; n++) {
                DbTypeMapEntry entry = _DbTypeList[n];
                // Example: DbType.String reaches the VarChar row first. DbType.Currency and any
                // other unlisted value fall through and throw.
                if (entry.DbType == dbType) {
                    result = entry;
                    break;
                }
            }
            if (result == null) throw new ApplicationException("尚未支援該DbType");
            return (DbTypeMapEntry)result;
        }

        private static DbTypeMapEntry Find(SqlDbType sqlDbType) {
            object result = null;
            for (int n = 0; n < _DbTypeList.Count; n++) {
                DbTypeMapEntry entry = _DbTypeList[n];
                // Each SqlDbType appears in only one row, so this search has a single possible
                // match.
                if (entry.SqlDbType == sqlDbType) {
                    result = entry;
                    break;
                }
            }
            if (result == null) throw new ApplicationException("尚未支援該SqlDbType");
            return (DbTypeMapEntry)result;
        }
    }
}
