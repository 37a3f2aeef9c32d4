using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Mono.Data.Sqlite;
using PosCommons.CommonMethod;

namespace PosCommons.Database
{
    /// <summary>
    /// The store's local database: an SQLite file named by the POS_DB_PATH setting (relative to
    /// the program's folder). A missing file is created from pos.sql, the shipped schema and data.
    /// Result columns fill the same-named properties of T (case and underscores aside, so
    /// STORE_NAME fills storeName).
    /// </summary>
    public class DataBase
    {
        public List<T> getModelList<T>(string sql) where T : new()
        {
            return GetDataSql<T>(sql, null);
        }

        public List<T> GetDataSql<T>(string sql, SqlParameter[] pars) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in query(sql, pars).Rows)
            {
                T model = new T();
                foreach (DataColumn column in row.Table.Columns)
                {
                    foreach (var property in typeof(T).GetProperties())
                    {
                        if (key(property.Name) == key(column.ColumnName) && !row.IsNull(column))
                        {
                            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(model, Convert.ChangeType(row[column], type));
                        }
                    }
                }
                list.Add(model);
            }
            return list;
        }

        /// <summary>The first row, or null when there is none.</summary>
        public DataRow GetDataRow(string sql)
        {
            DataTable table = query(sql, null);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>Runs a statement and returns the number of rows it changed.</summary>
        public int update(string sql)
        {
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        private DataTable query(string sql, SqlParameter[] pars)
        {
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                foreach (SqlParameter p in pars ?? new SqlParameter[0])
                {
                    cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
                }
                DataTable table = new DataTable();
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }

        private static SqliteConnection open()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(dir, SystemCommon.getStringSystemParam("POS_DB_PATH"));
            bool create = !File.Exists(file);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            if (create)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(dir, "pos.sql")), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        private static string key(string name)
        {
            return name.Replace("_", "").ToUpperInvariant();
        }
    }
}
