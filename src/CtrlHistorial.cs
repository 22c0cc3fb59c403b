/*
 * Loads the historial_salarios table into Ctrlhistorial objects, one per row ordered by Id. Each
 * object holds eight doubles taken from paired Diario and Mensual columns for 2021 through 2024.
 * consulta lists all rows or searches those eight columns for a substring, then parses each value
 * into its property.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class Ctrlhistorial : Conexion1
    {
        public int Id { get; private set; }
        /// <summary>
        /// D2021 through M2024 are filled from Diario2021 through Mensual2024 in alternating order.
        /// This matches positions 1 to 8 of the SELECT list.
        /// </summary>
        public double D2021 { get; private set; }
        public double M2021 { get; private set; }
        public double D2022 { get; private set; }
        public double M2022 { get; private set; }
        public double D2023 { get; private set; }
        public double M2023 { get; private set; }
        public double D2024 { get; private set; }
        public double M2024 { get; private set; }

        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                sql = "SELECT Id, Diario2021, Mensual2021, Diario2022, Mensual2022, Diario2023, Mensual2023, Diario2024, Mensual2024 FROM historial_salarios ORDER BY Id ASC";
            }
            else
            {
                // The eight numeric columns are matched with LIKE against the pattern. Dato "500"
                // becomes "%500%" and selects rows where any of those columns contains these
                // digits in its text form.
                sql = "SELECT Id, Diario2021, Mensual2021, Diario2022, Mensual2022, Diario2023, Mensual2023, Diario2024, Mensual2024 FROM historial_salarios WHERE Diario2021 LIKE @dato OR Mensual2021 LIKE @dato OR Diario2022 LIKE @dato OR Mensual2022 LIKE @dato OR Diario2023 LIKE @dato OR Mensual2023 LIKE @dato OR Diario2024 LIKE @dato OR Mensual2024 LIKE @dato ORDER BY Id ASC";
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
                        Ctrlhistorial x = new Ctrlhistorial();
                        x.Id = int.Parse(data[0].ToString());
                        // double.Parse uses the current culture. A value read back as the text
                        // 1234.50 can therefore parse differently, or fail, under a culture whose
                        // decimal separator is a comma. A NULL column becomes an empty string,
                        // which throws.
                        x.D2021 = double.Parse(data[1].ToString());
                        x.M2021 = double.Parse(data[2].ToString());
                        x.D2022 = double.Parse(data[3].ToString());
                        x.M2022 = double.Parse(data[4].ToString());
                        x.D2023 = double.Parse(data[5].ToString());
                        x.M2023 = double.Parse(data[6].ToString());
                        x.D2024 = double.Parse(data[7].ToString());
                        x.M2024 = double.Parse(data[8].ToString());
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
