using MySql.Data.MySqlClient;

namespace Sistema
{
    /// <summary>
    /// Builds the connection used by CtrlSociales. Conexion1 and Conexion2 below are identical and
    /// serve solicitudes and CtrlVisitas.
    /// </summary>
    class Conexion3
    {
        /// <summary>
        /// Returns a new connection on each call without opening it; the caller opens it. If the
        /// constructor throws a MySqlException, the message is written to the console and null is
        /// returned.
        /// </summary>
        public MySqlConnection conexion()
        {
            {
                string servidor = "192.168.1.201";
                string bd = "sistema_usuarios";
                string usuario = "usuario";
                string password = "YOUR_PASSWORD";
                // The connection string is assembled from the four values above. Changing the
                // server, database or account means editing all three classes alike.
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

    class Conexion2
    {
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
