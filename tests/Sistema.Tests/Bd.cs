using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using Xunit;

// The tests share one database, and some of them take a table away for a while.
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

        /// <summary>
        /// The ids of the server's connections for the program's account.
        /// </summary>
        public static List<object> Conexiones()
        {
            var ids = new List<object>();
            using (MySqlConnection con = new Conexion1().conexion())
            {
                con.Open();
                MySqlDataReader leer = new MySqlCommand("SELECT ID FROM information_schema.PROCESSLIST WHERE USER = 'usuario'", con).ExecuteReader();
                while (leer.Read())
                {
                    ids.Add(leer[0]);
                }
            }
            return ids;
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
