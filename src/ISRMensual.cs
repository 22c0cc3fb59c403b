/*
 * Loads rows from the isrmens table into a list of ISRMensual instances, one per row, ordered by
 * Id. A null argument returns every row, while any other text keeps only rows where one of four
 * columns contains it. The connection comes from the inherited conexion() method. MySQL errors are
 * written to the console rather than thrown.
 */
using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Sistema
{
    class ISRMensual : Conexion1
    {
        public int Id { get; private set; }
        public int Limite_Inferior { get; private set; }
        public string Limite_Superior { get; private set; }
        public string Cuota_Fija { get; private set; }
        public string Tasa { get; private set; }
        /// <summary>
        /// Each row becomes a new ISRMensual stored as object, so callers must cast the items back
        /// to ISRMensual to read the properties.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader reader;
            List<object> tramos = new List<object>();
            string CONSULTA;
            if (dato == null)
            {
                CONSULTA = "SELECT Id, LimiteInferior, LimiteSuperior, CuotaFija, Porcentaje FROM isrmens ORDER BY Id ASC";
            }
            else
            {
                CONSULTA = "SELECT Id, LimiteInferior, LimiteSuperior, CuotaFija, Porcentaje FROM isrmens WHERE LimiteInferior LIKE @dato OR LimiteSuperior LIKE @dato OR CuotaFija LIKE @dato OR Porcentaje LIKE @dato ORDER BY Id ASC";
            }

            try
            {
                using (MySqlConnection conexionBD = conexion())
                {
                    conexionBD.Open();
                    MySqlCommand comando = new MySqlCommand(CONSULTA, conexionBD);
                    if (dato != null)
                    {
                        // The % signs make LIKE match the text anywhere in the column, so "500"
                        // matches "1500.00".
                        comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    }
                    reader = comando.ExecuteReader();

                    while (reader.Read())
                    {
                        ISRMensual isr = new ISRMensual();

                        // These two columns are parsed as integers, so a value such as "12.5"
                        // throws FormatException, which the MySqlException catch below does not
                        // catch.
                        isr.Id = Int32.Parse(reader.GetString(0));
                        isr.Limite_Inferior = Int32.Parse(reader.GetString(1));
                        isr.Limite_Superior = reader[2].ToString();
                        isr.Cuota_Fija = reader[3].ToString();
                        isr.Tasa = reader[4].ToString();
                        tramos.Add(isr);
                    }
                    conexionBD.Close();
                }
            }
            catch (MySqlException ex)
            {
                // After a database error the caller gets only the rows read before it, which may
                // be an empty list.
                Console.WriteLine(ex.Message.ToString());
            }


            return tramos;

        }
    }
}
