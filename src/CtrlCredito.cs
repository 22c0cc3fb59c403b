/*
 * Loads the creditos table into CtrlCredito objects, one per row, ordered by Id. consulta chooses
 * a full listing or a substring search. Each row becomes a new instance, with thirteen values
 * assigned by column position.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlCredito : Conexion1
    {
        public int Id { get; private set; }
        public string Codigo { get; private set; }
        public string Posicion { get; private set; }
        public string Nombre { get; private set; }
        public string Puesto { get; private set; }
        public string Departamento { get; private set; }
        public string Adscripcion { get; private set; }
        public string Area { get; private set; }
        /// <summary>
        /// The five columns from CreditoAyudate onward are stored in the reader's text form. Any
        /// numeric value arrives already formatted by ToString rather than as a number, and callers
        /// must parse it themselves.
        /// </summary>
        public string CreditoAyudate { get; private set; }
        public string DescuentoSSPM { get; private set; }
        public string DescuentoSITAL { get; private set; }
        public string CuotaSindicalSITAL { get; private set; }
        public string DescuentoSEDE { get; private set; }

        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                sql = "SELECT Id, Codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, CreditoAyudate, DescuentoSSPM, DescuentoSITAL, CuotaSindicalSITAL, DescuentoSEDE FROM creditos ORDER BY Id ASC";
            }
            else
            {
                // The twelve non-Id columns share one @dato pattern joined by OR, so a row matches
                // when any of them contains the text. The trailing ORDER BY still applies to the
                // filtered set.
                sql = "SELECT Id, Codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, CreditoAyudate, DescuentoSSPM, DescuentoSITAL, CuotaSindicalSITAL, DescuentoSEDE FROM creditos WHERE Codigo LIKE @dato OR Posicion LIKE @dato OR Nombre LIKE @dato OR Puesto LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR Area LIKE @dato OR CreditoAyudate LIKE @dato OR DescuentoSSPM LIKE @dato OR DescuentoSITAL LIKE @dato OR CuotaSindicalSITAL LIKE @dato OR DescuentoSEDE LIKE @dato ORDER BY Id ASC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand comando = new MySqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    // The reader is consumed fully inside the using block. It must be read before
                    // the connection is disposed, because a MySqlDataReader cannot read from a
                    // closed connection.
                    data = comando.ExecuteReader();
                    while (data.Read())
                    {
                        CtrlCredito x = new CtrlCredito();
                        // Only Id is parsed. Every other value is stored through ToString, so a
                        // NULL column becomes an empty string rather than null.
                        x.Id = int.Parse(data[0].ToString());
                        x.Codigo =data[1].ToString();
                        x.Posicion =data[2].ToString();
                        x.Nombre = data[3].ToString();
                        x.Puesto = data[4].ToString();
                        x.Departamento = data[5].ToString();
                        x.Adscripcion = data[6].ToString();
                        x.Area = data[7].ToString();
                        x.CreditoAyudate = data[8].ToString();
                        x.DescuentoSSPM = data[9].ToString();
                        x.DescuentoSITAL = data[10].ToString();
                        x.CuotaSindicalSITAL = data[11].ToString();
                        x.DescuentoSEDE = data[12].ToString();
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
