/*
 * Reads notificaciones rows into CtrlNotify objects, highest id first. consulta returns all rows
 * for a null dato, or only those whose mensaje, usuario or leido contains dato.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    class CtrlNotify: Conexion1
    {
        //Atributos
        public int Id
        {
            get;
            private set;
        }
        public string Mensaje
        {
            get;
            private set;
        }
        public string Usuario
        {
            get;
            private set;
        }
        public string Leido
        {
            get;
            private set;
        }
        

        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT id, mensaje, usuario, leido FROM notificaciones ORDER BY id DESC";
            }
            else
            {
                consulta = "SELECT id, mensaje, usuario, leido FROM notificaciones WHERE mensaje LIKE @dato OR usuario LIKE @dato OR leido LIKE @dato ORDER BY id DESC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // The pattern wraps dato in %, so "nuevo" matches any mensaje or usuario
                    // containing it; the id is not searched. On the null path the bound value is
                    // an unused "%%".
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();
                    while (leer.Read())
                    {
                        // Only the id is parsed. A NULL or non-numeric id throws FormatException,
                        // which the MySqlException catch below lets through.
                        CtrlNotify ob = new CtrlNotify
                        {
                            Id = int.Parse(leer[0].ToString()),
                            Mensaje = leer[1].ToString(),
                            Usuario = leer[2].ToString(),
                            Leido = leer[3].ToString()
                        
                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // A database error is only printed, and callers receive the rows read before it.
                Console.WriteLine(e.Message.ToString());
            }


            return datos;
        }
    }
}
