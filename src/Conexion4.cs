/*
 * Returns a new, unopened MySqlConnection to the sistema_usuarios database, built from fixed
 * connection values; the caller opens and disposes it.
 */
using MySql.Data.MySqlClient;
using System;

namespace Sistema
{
    class Conexion4
    {
        public MySqlConnection conexion()
        {
            string servidor = "192.168.1.201";
            string bd = "sistema_usuarios";
            string user = "usuario";
            string passw = "<password>";

            string cadena = "Database=" + bd + "; Data Source=" + servidor + "; User Id= " + user + "; Password=" + passw;
            try
            {
                MySqlConnection con = new MySqlConnection(cadena);
                return con;
            }
            catch (MySqlException e)
            {
                Console.WriteLine("Error: " + e.Message);
                // Null means a MySqlException happened while the connection was being built, so
                // callers must check for null before opening.
                return null;
            }
        }
    }
}
