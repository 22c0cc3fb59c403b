/*
 * Fetches appointments from the citas table as CtrlCitas objects, newest Fecha first. consulta
 * builds either an unfiltered query or a substring search over all seven selected columns. It
 * binds the pattern and turns each row into a new instance.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlCitas : Conexion1
    {
        /// <summary>
        /// Filled from the Area column, which is the first column read by position.
        /// </summary>
        public string Se_Dirige { get; private set; }
        public string Fecha { get; private set; }
        public string Hora { get; private set; }
        public string Nombre { get; private set; }
        public int NumPersonas { get; private set; }
        public string Asunto { get; private set; }
        public string Tel { get; private set; }


        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                sql = "SELECT Area, Fecha, Hora, Nombre, NumPersonas, Asunto, Tel  FROM citas ORDER BY Fecha DESC";
            }
            else
            {
                sql = "SELECT Area, Fecha, Hora, Nombre, NumPersonas, Asunto, Tel FROM citas WHERE Area LIKE @dato OR Fecha LIKE @dato OR Hora LIKE @dato OR Nombre LIKE @dato OR NumPersonas LIKE @dato OR Asunto LIKE @dato OR Tel LIKE @dato ORDER BY Fecha DESC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand comando = new MySqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    data = comando.ExecuteReader();
                    while (data.Read())
                    {
                        CtrlCitas x = new CtrlCitas();
                        x.Se_Dirige = data[0].ToString();
                        x.Fecha = data[1].ToString();
                        x.Hora = data[2].ToString();
                        x.Nombre = data[3].ToString();
                        // NumPersonas is the only parsed column here. A NULL or non-integer value
                        // raises a FormatException, which falls outside the MySqlException handler
                        // and leaves consulta without returning a list.
                        x.NumPersonas = int.Parse(data[4].ToString());
                        x.Asunto = data[5].ToString();
                        x.Tel = data[6].ToString();
                        list.Add(x);
                    }
                    con.Close();
                }
            }
            catch (MySqlException e)
            {
                // On a database error the message goes to the console, and the rows gathered so
                // far are still returned. Callers therefore cannot tell a failure from an empty
                // result.
                Console.WriteLine(e.Message.ToString());
            }
            return list;
        }
    }
}
