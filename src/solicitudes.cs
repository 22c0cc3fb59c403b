/*
 * Reads rows from the solicitudes table and turns each one into a solicitudes object that exposes
 * the columns as read-only properties. consulta(null) returns every row, and any other string
 * returns the rows where that text appears inside any column except Id. Both cases are ordered by
 * Id descending. Each call opens and disposes of its own connection from the inherited
 * Conexion1.conexion(), so no state carries over between calls. The list is typed List<object>, so
 * callers cast its items back to solicitudes.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace Sistema
{
    /// <summary>
    /// The class is both the query runner and the record type for one row, and consulta creates one
    /// new instance per row read.
    /// </summary>
    class solicitudes : Conexion1
    {
        /// <summary>
        /// The only property filled through int.Parse; any other column value that is NULL simply
        /// becomes an empty string.
        /// </summary>
        public int Id { get; private set; }
        public string Codigo { get; private set; }
        public string Nombre { get; private set; }
        public string Cargo { get; private set; }
        public string Dependen { get; private set; }
        public string Adscrip { get; private set; }
        public string Area { get; private set; }
        public string Recibi { get; private set; }
        public string Recibe { get; private set; }
        public string Asunto { get; private set; }
        /// <summary>
        /// The three dates, Dias and Mes are held as the text ToString returns, so comparing or
        /// sorting them means parsing them first.
        /// </summary>
        public string FechaIn { get; private set; }
        public string FechaFin { get; private set; }
        public string FechaReg { get; private set; }
        public string Dias { get; private set; }
        public string Folio { get; private set; }
        public string Dirig { get; private set; }
        public string Obs { get; private set; }
        public string Mes { get; private set; }

     
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> Lista = new List<object>();
            string instruccion;

            // Null lists every request. An empty string takes the filtered branch, where the
            // pattern %% still passes any row with at least one non-null searched column.
            if (dato == null)
            {
                instruccion = 
                   "SELECT Id, Codigo, Nombre, Cargo, Dependen, Adscrip, Area, Recibi, Recibe, Asunto, FechaIn, FechaFin, FechaReg, Dias, Folio, Dirig, Obs, Mes FROM solicitudes ORDER BY Id DESC";
            }
            else
            {
                // All seventeen columns after Id are tested against the same pattern. For example,
                // dato "2023" becomes %2023% and would match it inside a FechaReg, a Folio or an
                // Asunto alike.
                instruccion =
                  "SELECT  Id, Codigo, Nombre, Cargo, Dependen, Adscrip, Area, Recibi, Recibe, Asunto, FechaIn, FechaFin, FechaReg, Dias, Folio, Dirig, Obs, Mes  " +
                  "FROM solicitudes " +
                   "WHERE Codigo LIKE @dato OR Nombre LIKE @dato OR Cargo LIKE @dato OR Dependen LIKE @dato " +
                    "OR Adscrip LIKE @dato OR Area LIKE @dato OR Recibi LIKE @dato OR Recibe LIKE @dato " +
                    "OR Asunto LIKE @dato OR FechaIn LIKE @dato OR FechaFin LIKE @dato OR FechaReg LIKE @dato " +
                    "OR Dias LIKE @dato OR Folio LIKE @dato OR Dirig LIKE @dato OR Obs LIKE @dato OR Mes LIKE @dato ORDER BY Id DESC";
            }

            // A MySqlException is printed and the rows read so far are returned. A FormatException
            // from int.Parse is not caught and reaches the caller.
            try
            {
                using (MySqlConnection conn = conexion())
                {
                     conn.Open();
                    MySqlCommand comando = new MySqlCommand(instruccion, conn);
                    // Bound in both branches, but only the filtered query refers to @dato; with a
                    // null dato the value is %%.
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = comando.ExecuteReader();
                    while (leer.Read())
                    {
                        solicitudes solicitud = new solicitudes();
                        // The indexes 0 to 17 follow the SELECT order, so a column added to the
                        // queries means updating this mapping to match.
                        solicitud.Id = int.Parse(leer[0].ToString());
                        solicitud.Codigo= leer[1].ToString();
                        solicitud.Nombre = leer[2].ToString();
                        solicitud.Cargo = leer[3].ToString();
                        solicitud.Dependen = leer[4].ToString();
                        solicitud.Adscrip = leer[5].ToString();
                        solicitud.Area = leer[6].ToString();
                        solicitud.Recibi = leer[7].ToString();
                        solicitud.Recibe = leer[8].ToString();
                        solicitud.Asunto = leer[9].ToString();
                        solicitud.FechaIn = leer[10].ToString();
                        solicitud.FechaFin= leer[11].ToString();
                        solicitud.FechaReg = leer[12].ToString();
                        solicitud.Dias = leer[13].ToString();
                        solicitud.Folio = leer[14].ToString();
                        solicitud.Dirig = leer[15].ToString();
                        solicitud.Obs = leer[16].ToString();
                        solicitud.Mes = leer[17].ToString();
                        Lista.Add(solicitud);
                    }
                    // If an exception skips this line, the using block's disposal still closes the
                    // connection.
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
                System.Console.WriteLine(e.Message.ToString());
            }
            // Never null: callers get an empty list when nothing matched or the query failed with
            // a MySqlException.
            return Lista;
        }
    }
}
