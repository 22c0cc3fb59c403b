/*
 * Reads reingreso rows into CtrlReingreso objects ordered by Id and returns them as a
 * List<object>. It returns all rows for a null dato, or those where any of the eight non-Id
 * columns contains it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    class CtrlReingreso : Conexion1
    {
        //Atributos
        public int Id
        {
            get;
            private set;
        }
        public int Codigo
        {
            get;
            private set;
        }
        /// <summary>
        /// Posicion is kept as text here, unlike in CtrlEconomico, while Id and Codigo are parsed
        /// as ints.
        /// </summary>
        public string Posicion
        {
            get;
            private set;
        }
        public string Nombre
        {
            get;
            private set;
        }

        public string Puesto
        {
            get;
            private set;
        }

        public string Departamento
        {
            get;
            private set;
        }

        public string Adscripcion
        {
            get;
            private set;
        }
        public string Area
        {
            get;
            private set;
        }
        /// <summary>
        /// Reingreso holds the Fecha_Reingreso column (index 8) as ToString text.
        /// </summary>
        public string Reingreso
        {
            get;
            private set;
        }

        /// <summary>
        /// A null dato selects every row, while any other string, even an empty one, applies the
        /// LIKE filter. A MySqlException returns the rows read before it.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT Id, Codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, Fecha_Reingreso FROM reingreso ORDER BY Id ASC";
            }
            else
            {
                // The filter names the column as lowercase codigo. MySQL column names are not
                // case-sensitive, so it matches Codigo.
                consulta = "SELECT Id, Codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, Fecha_Reingreso FROM reingreso WHERE codigo LIKE @dato OR Posicion LIKE @dato OR Nombre LIKE @dato OR Puesto LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR Area LIKE @dato OR Fecha_Reingreso LIKE @dato ORDER BY Id ASC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // dato "7" becomes "%7%", which matches Codigo 7 or 17 and any field
                    // containing 7. The null path binds an unused "%%".
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();
                    while (leer.Read())
                    {
                        // Only Id and Codigo are parsed. A NULL or non-numeric value in either
                        // throws FormatException, which the catch below does not handle.
                        CtrlReingreso ob = new CtrlReingreso
                        {
                            Id = int.Parse(leer[0].ToString()),
                            Codigo = int.Parse(leer[1].ToString()),
                            Posicion = leer[2].ToString(),
                            Nombre = leer[3].ToString(),
                            Puesto = leer[4].ToString(),
                            Departamento = leer[5].ToString(),
                            Adscripcion = leer[6].ToString(),
                            Area = leer[7].ToString(),
                            Reingreso = leer[8].ToString(),

                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // The error is only written to the console.
                Console.WriteLine(e.Message.ToString());
            }


            return datos;
        }
    }
}
