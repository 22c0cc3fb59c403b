using MySql.Data.MySqlClient;
using System;
using Xunit;

// The tests share one database, and one of them takes a table away for a while.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sistema.Tests
{
    /// <summary>
    /// Runs the tests' own statements through the program's connection.
    /// </summary>
    static class Bd
    {
        public static void Ejecutar(string sql, params object[] valores)
        {
            using (MySqlConnection con = new Conexion1().conexion())
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < valores.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        public static int Contar(string tabla)
        {
            using (MySqlConnection con = new Conexion1().conexion())
            {
                con.Open();
                return Convert.ToInt32(new MySqlCommand("SELECT COUNT(*) FROM " + tabla, con).ExecuteScalar());
            }
        }
    }
}
