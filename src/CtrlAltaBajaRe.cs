/*
 * Reads the alta_baja_reingreso table into a list of CtrlAltaBajaRe objects, each holding one
 * row's Id, Clave and Fecha, in Id order. consulta chooses between a full listing and a search,
 * opens the connection returned by the inherited conexion(), and copies each row into a new
 * instance. The class is therefore both the query runner and the row type.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlAltaBajaRe : Conexion1
    {
        public int Id { get; private set; }
        public string Clave { get; private set; }
        public string Fecha { get; private set; }
        
        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            // A null dato lists every row. Any other value, including an empty string, runs the
            // search, and "" becomes "%%", which matches every non-NULL Clave or Fecha.
            if (dato == null)
            {
                sql = "SELECT Id, Clave, Fecha FROM alta_baja_reingreso ORDER BY Id ASC";
            }
            else
            {
                sql = "SELECT Id, Clave, Fecha FROM alta_baja_reingreso WHERE Clave LIKE @dato OR Fecha LIKE @dato ORDER BY Id ASC";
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
                        CtrlAltaBajaRe x = new CtrlAltaBajaRe();
                        x.Id = int.Parse(data[0].ToString());
                        x.Clave = data[1].ToString();
                        x.Fecha = data[2].ToString();
                        list.Add(x);
                    }
                    con.Close();
                }
            }
            catch (MySqlException e)
            {
                Console.WriteLine(e.Message.ToString());
            }
            return list;
        }
    }
}
