/*
 * Reads num_oficios rows into CtrlNumOficio objects, highest num_oficio first. consulta returns
 * every row for a null dato, or otherwise the rows where any of the seven selected columns
 * contains dato. The rows come back as a List<object> that callers cast.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    /// <summary>
    /// One instance per row of num_oficios. Numero_Oficio holds num_oficio.
    /// </summary>
    class CtrlNumOficio : Conexion1
    {
        public int Numero_Oficio
        {
            get;
            private set;
        }

        public string Clave
        {
            get;
            private set;
        }

        public string Fecha
        {
            get;
            private set;
        }

        /// <summary>
        /// Filled from the dirigido column (index 3).
        /// </summary>
        public string Dirigido_a
        {
            get;
            private set;
        }

        public string Dependencia
        {
            get;
            private set;
        }

        public string Asunto
        {
            get;
            private set;
        }

        public string Elabora_solicita
        {
            get;
            private set;
        }

       
        /// <summary>
        /// Null and empty dato behave differently. Null skips the WHERE clause, while "" builds the
        /// pattern "%%", which still drops rows whose seven columns are all NULL.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT num_oficio, clave, fecha, dirigido, dependencia, asunto, elabora_solicita  FROM num_oficios ORDER BY num_oficio DESC";

            }
            else
            {
                consulta = "SELECT num_oficio, clave, fecha, dirigido, dependencia, asunto, elabora_solicita FROM num_oficios WHERE num_oficio LIKE @dato OR clave LIKE @dato OR fecha LIKE @dato OR dirigido LIKE @dato OR dependencia LIKE @dato OR asunto LIKE @dato OR elabora_solicita LIKE @dato ORDER BY num_oficio DESC";

            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // For dato "45" the pattern "%45%" matches num_oficio 45 or 145 and any clave
                    // or asunto containing 45. On the null path "%%" is bound but unused.
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();

                    while (leer.Read())
                    {
                        // Indices mirror the SELECT order. Only num_oficio is parsed, and a NULL
                        // or non-numeric value throws FormatException outside the MySqlException
                        // catch.
                        CtrlNumOficio ob = new CtrlNumOficio
                        {
                            Numero_Oficio = int.Parse(leer[0].ToString()),
                            Clave = leer[1].ToString(),
                            Fecha = leer[2].ToString(),
                            Dirigido_a = leer[3].ToString(),
                            Dependencia = leer[4].ToString(),
                            Asunto = leer[5].ToString(),
                            Elabora_solicita = leer[6].ToString()
                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // The error is only printed, so an empty result can mean either no match or a
                // failure.
                Console.WriteLine(e.Message.ToString());
            }


            return datos;
        }
    }
}
