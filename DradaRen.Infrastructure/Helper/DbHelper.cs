using System;
using System.Data;
using System.Data.Odbc;

namespace DradaRen.Helper
{
    /// <summary>
    /// ODBC数据库访问
    /// </summary>
    public class DbHelper
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        private string connectionString;

        /// <summary>
        /// 根据连接字符串新建数据库访问
        /// </summary>
        public DbHelper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 新建带参数（?占位）的命令，Guid以36位字符串存储
        /// </summary>
        private OdbcCommand CreateCommand(OdbcConnection conn, string sql, object[] parameters)
        {
            OdbcCommand cmd = new OdbcCommand(sql, conn);
            foreach (object value in parameters)
            {
                object v = value is Guid ? value.ToString() : value;
                cmd.Parameters.Add(v is byte[] ? new OdbcParameter("", OdbcType.VarBinary) { Value = v } : new OdbcParameter("", v ?? DBNull.Value));
            }
            return cmd;
        }

        /// <summary>
        /// 执行SQL，返回影响行数
        /// </summary>
        public int ExecuteNonQuery(string sql, params object[] parameters)
        {
            using (OdbcConnection conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                return CreateCommand(conn, sql, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行SQL，返回第一行第一列
        /// </summary>
        public object ExecuteScalar(string sql, params object[] parameters)
        {
            using (OdbcConnection conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                return CreateCommand(conn, sql, parameters).ExecuteScalar();
            }
        }

        /// <summary>
        /// 读取二进制字段（须先于其他读取调用）
        /// </summary>
        private static object ReadBytes(OdbcDataReader reader, int i)
        {
            long length = reader.GetBytes(i, 0, null, 0, 0);
            if (length < 0)
            {
                return DBNull.Value;
            }
            byte[] bytes = new byte[length];
            reader.GetBytes(i, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// 执行查询，填充数据表
        /// </summary>
        public DataTable FillTable(string sql, params object[] parameters)
        {
            using (OdbcConnection conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                DataTable table = new DataTable();
                using (OdbcDataReader reader = CreateCommand(conn, sql, parameters).ExecuteReader())
                {
                    // 二进制字段按字节数组读取（Mono将BINARY类型字段报告为字符串）
                    bool[] binary = new bool[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string typeName = reader.GetDataTypeName(i).ToUpperInvariant();
                        binary[i] = typeName.Contains("BLOB") || typeName.Contains("BINARY");
                        table.Columns.Add(reader.GetName(i), binary[i] ? typeof(byte[]) : reader.GetFieldType(i));
                    }
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = binary[i] ? ReadBytes(reader, i) : reader.GetValue(i);
                        table.Rows.Add(values);
                    }
                }
                return table;
            }
        }
    }
}
