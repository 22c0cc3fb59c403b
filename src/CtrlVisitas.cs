/*
 * Reads rows from the visitas table into CtrlVisitas objects, one per row, each holding a visit's
 * fields as read-only text apart from the integer Id. consulta(null) returns every row, and any
 * other string keeps the rows where it appears within any column except Id. Both cases are ordered
 * by Id descending, so the highest Id comes first. The connection is taken from the inherited
 * Conexion1.conexion() and lives only for the call.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace Sistema
{
    class CtrlVisitas : Conexion1
    {
        /// <summary>
        /// Parsed with int.Parse; a value that is not an integer throws a FormatException, which is
        /// not caught here.
        /// </summary>
        public int Id { get; private set; }
        public string Codigo { get; private set; }
        public string Nombre { get; private set; }
        public string Cargo { get; private set; }
        public string Depto { get; private set; }
        public string Adscripcion { get; private set; }
        public string Area { get; private set; }
        public string Motivo { get; private set; }
        public string Depen { get; private set; }
        public string Dirig { get; private set; }
        /// <summary>
        /// Hora, Salida, Espera and Fecha are kept as the text ToString gives for each column
        /// value, with no parsing.
        /// </summary>
        public string Hora { get; private set; }
        public string Salida { get; private set; }
        public string Espera { get; private set; }
        public string Fecha { get; private set; }

     
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> Lista = new List<object>();
            string instruccion;

            // A null dato lists every visit; an empty string goes through the filter, where %%
            // excludes only rows whose searched columns are all NULL.
            if (dato == null)
            {
                instruccion =
                   "SELECT Id, Codigo, Nombre, Cargo, Depto, Adscripcion, Area, " +
                   "Motivo, Depen, Dirig, Hora, Salida, Espera, Fecha FROM visitas ORDER BY Id DESC";
            }
            else
            {
                // All thirteen non-Id columns are tested with one shared pattern. For example,
                // dato "10" matches a Hora or a Fecha that contains "10" anywhere.
                instruccion =

                  "SELECT Id, Codigo, Nombre, Cargo, Depto, Adscripcion, Area, " +
                  "Motivo, Depen, Dirig, Hora, Salida, Espera, Fecha FROM visitas " +
                   "WHERE Codigo LIKE @dato OR Nombre LIKE @dato OR Cargo LIKE @dato OR Depto LIKE @dato " +
                    "OR Adscripcion LIKE @dato OR Area LIKE @dato OR Motivo LIKE @dato OR Depen LIKE @dato " +
                    "OR Dirig LIKE @dato OR Hora LIKE @dato OR Salida LIKE @dato OR Espera LIKE @dato " +
                    "OR Fecha LIKE @dato ORDER BY Id DESC";
            }

            try
            {
                using (MySqlConnection conn = conexion())
                {
                    conn.Open();
                    MySqlCommand comando = new MySqlCommand(instruccion, conn);
                    // The % on each side makes the match a substring test, and wildcards typed
                    // into dato keep their LIKE meaning.
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = comando.ExecuteReader();
                    while (leer.Read())
                    {
                        CtrlVisitas visita = new CtrlVisitas();
                        // The indexes follow the SELECT order, 0 to 13, which both queries share.
                        visita.Id = int.Parse(leer[0].ToString());
                        visita.Codigo = leer[1].ToString();
                        visita.Nombre = leer[2].ToString();
                        visita.Cargo = leer[3].ToString();
                        visita.Depto = leer[4].ToString();
                        visita.Adscripcion = leer[5].ToString();
                        visita.Area = leer[6].ToString();
                        visita.Motivo = leer[7].ToString();
                        visita.Depen = leer[8].ToString();
                        visita.Dirig = leer[9].ToString();
                        visita.Hora = leer[10].ToString();
                        visita.Salida = leer[11].ToString();
                        visita.Espera = leer[12].ToString();
                        visita.Fecha = leer[13].ToString();
                        Lista.Add(visita);
                    }
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
                // Only a MySqlException is handled: it is printed and the list gathered so far,
                // possibly empty, is returned.
                System.Console.WriteLine(e.Message.ToString());
            }
            return Lista;
        }
    }
}
