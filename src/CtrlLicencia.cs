/*
 * Loads the licencias table into CtrlLicencia objects ordered by Id. Each row carries Codigo,
 * Posicion, Nombre, Puesto, Departamento, Adscripcion and Area, plus TipoLicencia, EmpleadoCubre,
 * FechaInicio, FechaFin and AltaEmpleadoC. consulta runs either the full listing or a
 * twelve-column substring search. It then copies the columns by position into a new instance per
 * row.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Sistema
{
    class CtrlLicencia : Conexion1
    {
        public int Id { get; private set; }
        public string Codigo { get; private set; }
        public string Posicion { get; private set; }
        public string Nombre { get; private set; }
        public string Puesto { get; private set; }
        public string Departamento { get; private set; }
        public string Adscripcion { get; private set; }
        public string Area { get; private set; }
        public string TipoLicencia { get; private set; }
        public string EmpleadoCubre { get; private set; }
        public string FechaInicio { get; private set; }
        public string FechaFin { get; private set; }
        public string AltaEmpleadoC { get; private set; }

        public List<Object> consulta(string dato)
        {
            MySqlDataReader data;
            List<Object> list = new List<object>();
            string sql;
            if (dato == null)
            {
                // The column is written codigo in lower case. MySQL column names are not
                // case-sensitive, and the value reaches the Codigo property through position 1,
                // not through its name.
                sql = "SELECT Id, codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, TipoLicencia, EmpleadoCubre, FechaInicio, FechaFin, AltaEmpleadoC FROM licencias ORDER BY Id ASC";
            }
            else
            {
                // For dato "Ana" the bound pattern "%Ana%" is tested against twelve columns joined
                // by OR. A row is returned once, however many of those columns match.
                sql = "SELECT Id, codigo, Posicion, Nombre, Puesto, Departamento, Adscripcion, Area, TipoLicencia, EmpleadoCubre, FechaInicio, FechaFin, AltaEmpleadoC FROM licencias WHERE codigo LIKE @dato OR Posicion LIKE @dato OR Nombre LIKE @dato OR Puesto LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR Area LIKE @dato OR TipoLicencia LIKE @dato OR EmpleadoCubre LIKE @dato OR FechaInicio LIKE @dato OR FechaFin LIKE @dato OR AltaEmpleadoC LIKE @dato ORDER BY Id ASC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand comando = new MySqlCommand(sql, con);
                    // Concatenation turns a null dato into "%%". The parameter is still added, and
                    // the unfiltered query ignores it.
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    data = comando.ExecuteReader();
                    while (data.Read())
                    {
                        CtrlLicencia x = new CtrlLicencia();
                        // Id is the only parsed value. A non-integer or NULL Id throws a
                        // FormatException here, which escapes consulta because only MySqlException
                        // is caught.
                        x.Id = int.Parse(data[0].ToString());
                        x.Codigo = data[1].ToString();
                        x.Posicion = data[2].ToString();
                        x.Nombre = data[3].ToString();
                        x.Puesto = data[4].ToString();
                        x.Departamento = data[5].ToString();
                        x.Adscripcion = data[6].ToString();
                        x.Area = data[7].ToString();
                        x.TipoLicencia = data[8].ToString();
                        x.EmpleadoCubre = data[9].ToString();
                        x.FechaInicio = data[10].ToString();
                        x.FechaFin = data[11].ToString();
                        x.AltaEmpleadoC = data[12].ToString();
                  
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
