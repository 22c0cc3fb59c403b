/*
 * Reads num_circular rows into CtrlNumCircular objects, ordered by folio from highest to lowest.
 * consulta returns all rows for a null dato, or those where any of the six selected columns, folio
 * included, contains dato.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    class CtrlNumCircular : Conexion1
    {
        /// <summary>
        /// Holds the folio column (index 0), parsed with int.Parse.
        /// </summary>
        public int Numero_Circular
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

        public string Dirigido_a
        {
            get;
            private set;
        }

        public string Concepto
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
        /// The search here also covers the key column, so dato "15" matches folio 15, 115 or 150 as
        /// well as any text containing 15.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT folio, clave, fecha, dirigido, concepto, elabora_solicita  FROM num_circular ORDER BY folio DESC";

            }
            else
            {
                consulta = "SELECT folio, clave, fecha, dirigido, concepto, elabora_solicita FROM num_circular WHERE folio LIKE @dato OR clave LIKE @dato OR fecha LIKE @dato OR dirigido LIKE @dato OR concepto LIKE @dato OR elabora_solicita LIKE @dato ORDER BY folio DESC";

            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // The same @dato pattern is used for all six comparisons. A % or _ in dato
                    // stays a wildcard, and the null path binds an unused "%%".
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();

                    while (leer.Read())
                    {
                        // A NULL or non-numeric folio makes int.Parse throw FormatException, which
                        // escapes the MySqlException catch.
                        CtrlNumCircular ob = new CtrlNumCircular
                        {
                            Numero_Circular = int.Parse(leer[0].ToString()),
                            Clave = leer[1].ToString(),
                            Fecha = leer[2].ToString(),
                            Dirigido_a = leer[3].ToString(),
                            Concepto = leer[4].ToString(),
                            Elabora_solicita = leer[5].ToString()
                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // After a database error, the rows already read are still returned.
                Console.WriteLine(e.Message.ToString());
            }


            return datos;
        }
    }
}
