/*
 * Lists rows of the festivos table as CtrlFestivos objects holding Id, Fecha and Descripcion, in
 * Id order. The list can optionally be filtered by a substring of Fecha or Descripcion.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlFestivos : Conexion1
    {
        public int Id { get; private set; }
        public string Fecha { get; private set; }
        public string Descripcion { get; private set; }

        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                sql = "SELECT Id, Fecha, Descripcion FROM festivos ORDER BY Id ASC";
            }
            else
            {
                // Id is not searched, so a numeric dato only matches digits inside Fecha or
                // Descripcion. For dato "12" the pattern "%12%" matches a Fecha that contains 12
                // anywhere.
                sql = "SELECT Id, Fecha, Descripcion FROM festivos WHERE Fecha LIKE @dato OR Descripcion LIKE @dato ORDER BY Id ASC";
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
                        CtrlFestivos x = new CtrlFestivos();
                        x.Id = int.Parse(data[0].ToString());
                        x.Fecha = data[1].ToString();
                        x.Descripcion = data[2].ToString();
                        list.Add(x);
                    }
                    con.Close();
                }
            }
            catch (MySqlException e)
            {
                // Only MySqlException is handled here. The message is printed, and the list is
                // returned even if it is only partly filled.
                Console.WriteLine(e.Message.ToString());
            }
            return list;
        }
    }
}
