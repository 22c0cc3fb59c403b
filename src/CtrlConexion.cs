/*
 * Three classes each build an unopened MySqlConnection to the sistema_usuarios database from a
 * server, a user and a password, and they differ only in where the server name comes from. Each
 * call to conexion() returns a new connection object. The query classes in this document open that
 * object inside a using block and dispose of it there. A MySqlException raised while the object is
 * built is written to the console and turned into a null return.
 */
using MySql.Data.MySqlClient;
using System.Configuration;

namespace Sistema
{
    /// <summary>
    /// Builds a connection from fixed values; nothing uses it now. Conexion1 below, which every
    /// query class takes, reads its server from App.config; Conexion2 is like this one.
    /// </summary>
    class Conexion3
    {
        /// <summary>
        /// Returns a new connection object on each call without opening it. The try block turns a
        /// MySqlException from the constructor into a console message and a null result.
        /// </summary>
        public MySqlConnection conexion()
        {
            {
                string servidor = "192.168.1.201";
                string bd = "sistema_usuarios";
                string usuario = "usuario";
                string password = "YOUR_PASSWORD";
                // The connection string is assembled from the four values above.
                string cadena_conexion = "Database=" + bd + "; " +
                    "Data Source=" + servidor + "; " +
                    "User Id= " + usuario + "; " +
                    "Password=" + password;


                try
                {
                    return new MySqlConnection(cadena_conexion);
                }

                catch (MySqlException e)
                {
                    System.Console.WriteLine("Error: " + e.Message);
                    return null;
                }
            }
        }
    }

    class Conexion1
    {
        /// <summary>
        /// Builds the connection the same way as the other two classes, except that the server name
        /// is looked up in the configuration on every call.
        /// </summary>
        public MySqlConnection conexion()
        {
            {
                // The server comes from the appSettings key servidor in App.config.
                string servidor = ConfigurationManager.AppSettings["servidor"];
                string bd = "sistema_usuarios";
                string usuario = "usuario";
                string password = "YOUR_PASSWORD";
                // If the servidor key is absent, AppSettings yields null and the concatenation
                // leaves Data Source empty.
                string cadena_conexion = "Database=" + bd + "; " +
                    "Data Source=" + servidor + "; " +
                    "User Id= " + usuario + "; " +
                    "Password=" + password;


                try
                {
                    // Building the object does not contact the server, so network and login errors
                    // show up later, at the caller's Open.
                    return new MySqlConnection(cadena_conexion);
                }

                catch (MySqlException e)
                {
                    System.Console.WriteLine("Error: " + e.Message);
                    return null;
                }
            }
        }
    }

    class Conexion2
    {
        /// <summary>
        /// Matches Conexion3 in every value, in how the string is built, and in returning null on a
        /// MySqlException.
        /// </summary>
        public MySqlConnection conexion()
        {
            {
                string servidor = "192.168.1.201";
                string bd = "sistema_usuarios";
                string usuario = "usuario";
                string password = "YOUR_PASSWORD";
                string cadena_conexion = "Database=" + bd + "; " +
                    "Data Source=" + servidor + "; " +
                    "User Id= " + usuario + "; " +
                    "Password=" + password;


                try
                {
                    return new MySqlConnection(cadena_conexion);
                }

                catch (MySqlException e)
                {
                    System.Console.WriteLine("Error: " + e.Message);
                    return null;
                }
            }
        }
    }
}
