/*
 * Loads rows of the dteconbaja table into CtrlBaja objects, one per row, sorted by Nombre.
 * consulta either lists all rows or searches twelve columns for a substring. It then maps the
 * thirteen selected columns by position onto the read-only properties of a new instance. Database
 * errors are printed to the console, and the method returns whatever rows it collected before the
 * failure.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlBaja : Conexion1
    {
        public int Id { get; private set; }
        /// <summary>
        /// Codigo is an int, while the other descriptive fields are strings. consulta runs
        /// int.Parse on it, so a non-numeric or NULL Codigo in the table throws a FormatException,
        /// which the MySqlException handler does not catch.
        /// </summary>
        public int Codigo { get; private set; }
        public string Posicion { get; private set; }
        public string Nombre { get; private set; }
        public string Puesto { get; private set; }
        public string Departamento { get; private set; }
        public string Adscripcion { get; private set; }
        public string Area { get; private set; }
        public string Fecha_Baja { get; private set; }
        public string Antiguedad { get; private set; }
        public string Motivo_Baja { get; private set; }
        public string MontoOtorgadoPorBaja { get; private set; }
        public string Reingreso { get; private set; }


       
        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                sql = "SELECT Id, Codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, Fecha_Baja, Antiguedad, Motivo_Baja, MontoOtorgadoPorBaja, Reingreso FROM dteconbaja ORDER BY Nombre ASC";
            }
            else
            {
                // Every column except Id is tested against the same @dato pattern. For dato "Ana"
                // the pattern is "%Ana%", so a row is returned when its Nombre, Puesto or any
                // other searched column merely contains Ana.
                sql = "SELECT Id, Codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, Fecha_Baja, Antiguedad, Motivo_Baja, MontoOtorgadoPorBaja, Reingreso FROM dteconbaja WHERE Codigo LIKE @dato OR Posicion LIKE @dato OR Nombre LIKE @dato OR Puesto LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR Area LIKE @dato OR Fecha_Baja LIKE @dato OR Antiguedad LIKE @dato OR Motivo_Baja LIKE @dato OR MontoOtorgadoPorBaja LIKE @dato OR Reingreso LIKE @dato ORDER BY Nombre ASC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand comando = new MySqlCommand(sql, con);
                    // The parameter is added on both branches. With a null dato the concatenation
                    // yields "%%", and the unfiltered query does not reference it.
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    data = comando.ExecuteReader();
                    while (data.Read())
                    {
                        CtrlBaja x = new CtrlBaja();
                        // Indices 0 to 12 follow the order of the SELECT list, so adding or
                        // reordering a column in either query means shifting these reads to match.
                        x.Id = int.Parse(data[0].ToString());
                        x.Codigo = int.Parse(data[1].ToString());
                        x.Posicion = data[2].ToString();
                        x.Nombre = data[3].ToString();
                        x.Puesto = data[4].ToString();
                        x.Departamento = data[5].ToString();
                        x.Adscripcion = data[6].ToString();
                        x.Area = data[7].ToString();
                        x.Fecha_Baja = data[8].ToString();
                        x.Antiguedad= data[9].ToString();
                        x.Motivo_Baja = data[10].ToString();
                        x.MontoOtorgadoPorBaja = data[11].ToString();
                        x.Reingreso = data[12].ToString();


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
