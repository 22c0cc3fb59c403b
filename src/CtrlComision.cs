/*
 * Reads the comisionados table into CtrlComision objects ordered by Id. Each row pairs Puesto,
 * Departamento, Adscripcion and Area with a second set (PuestoCo, DeptoCo, AdscripCo, AreaCo),
 * plus FechaIn, FechaFn and Vigente. consulta runs either a full listing or a substring search. It
 * then copies fifteen columns by position into a new instance per row.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlComision : Conexion1
    {
        public int Id { get; private set; }
        /// <summary>
        /// Codigo is kept as text here, so no parse step can fail on it. Only Id goes through
        /// int.Parse.
        /// </summary>
        public string Codigo { get; private set; }
        public string Posicion { get; private set; }
        public string Puesto { get; private set; }
        public string Nombre { get; private set; }
        public string Departamento { get; private set; }
        public string Adscripcion { get; private set; }
        public string Area { get; private set; }
        public string PuestoCo { get; private set; }
        public string DeptoCo { get; private set; }
        public string AdscripCo { get; private set; }
        public string AreaCo { get; private set; }
        public string FechaIn { get; private set; }
        public string FechaFn { get; private set; }
        public string Vigente { get; private set; }

       
        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                sql = "SELECT Id, Codigo, Posicion, Puesto, Nombre, Departamento, Adscripcion, Area, PuestoCo, DeptoCo, AdscripCo, AreaCo, FechaIn, FechaFn, Vigente FROM comisionados ORDER BY Id ASC";
            }
            else
            {
                // Fourteen columns are searched, every one except Id. A dato of "2023" becomes
                // "%2023%" and returns any row with that text in either date, in Codigo or in any
                // other searched column.
                sql = "SELECT Id, Codigo, Posicion, Puesto, Nombre, Departamento, Adscripcion, Area, PuestoCo, DeptoCo, AdscripCo, AreaCo, FechaIn, FechaFn, Vigente FROM comisionados WHERE Codigo LIKE @dato OR Posicion LIKE @dato OR Puesto LIKE @dato OR Nombre LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR Area LIKE @dato OR PuestoCo LIKE @dato OR DeptoCo LIKE @dato OR AdscripCo LIKE @dato OR AreaCo LIKE @dato OR FechaIn LIKE @dato OR FechaFn LIKE @dato OR Vigente LIKE @dato ORDER BY Id ASC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    // The using block disposes the connection on every exit path, including an
                    // exception thrown by Open or ExecuteReader. The explicit Close below runs
                    // only on the normal path.
                    con.Open();
                    MySqlCommand comando = new MySqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    data = comando.ExecuteReader();
                    while (data.Read())
                    {
                        CtrlComision x = new CtrlComision();
                        // Id is the one parsed column. A NULL Id reaches int.Parse as an empty
                        // string and throws a FormatException, which the catch below does not
                        // handle.
                        x.Id = int.Parse(data[0].ToString());
                        x.Codigo = data[1].ToString();
                        x.Posicion = data[2].ToString();
                        x.Puesto = data[3].ToString();
                        x.Nombre = data[4].ToString();
                        x.Departamento = data[5].ToString();
                        x.Adscripcion = data[6].ToString();
                        x.Area = data[7].ToString();
                        x.PuestoCo = data[8].ToString();
                        x.DeptoCo = data[9].ToString();
                        x.AdscripCo = data[10].ToString();
                        x.AreaCo = data[11].ToString();
                        x.FechaIn = data[12].ToString();
                        x.FechaFn = data[13].ToString();
                        x.Vigente = data[14].ToString();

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
