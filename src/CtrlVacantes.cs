/*
 * Reads rows from the vacantes table and turns each one into a CtrlVacantes object that holds one
 * vacancy's fields as read-only properties. consulta(null) returns every row, and any other string
 * keeps the rows where that text occurs in any column except Id. Both cases are sorted by Posicion
 * ascending. Each call opens its own connection through the inherited Conexion1.conexion() and
 * disposes of it before returning, so calls share no state. Results come back as List<object>.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace Sistema
{
    /// <summary>
    /// The same class is the query runner and the row record; the private setters can only be
    /// written from inside it, which consulta does for each row.
    /// </summary>
    class CtrlVacantes : Conexion1
    {
        public int Id { get; private set; }
        /// <summary>
        /// Parsed as an integer, unlike the other fields except Id, so a blank or non-numeric
        /// Posicion in any returned row raises a FormatException, which escapes the method.
        /// </summary>
        public int Posicion { get; private set; }
        public string Puesto { get; private set; }
        public string Departamento { get; private set; }
        public string No_Depto { get; private set; }
        public string Adscripcion { get; private set; }
        public string Area { get; private set; }
        public string NivelPuesto { get; private set; }
        /// <summary>
        /// The salary and benefit amounts are stored as the text ToString returns, with no numeric
        /// conversion, so callers must parse them before doing arithmetic.
        /// </summary>
        public string Salario_Diario { get; private set; }
        public string Salario_Mensual { get; private set; }
        public string Salario_Anual { get; private set; }
        public string Aguinaldo { get; private set; }
        public string PorcDesp { get; private set; }
        public string Despensa_Anual { get; private set; }
        /// <summary>
        /// Filled from the column Dia_Servidor; the property name differs from the column name.
        /// </summary>
        public string Dia_Servir { get; private set; }
        public string DiaPolicia { get; private set; }
        public string Bono_Desp_Fin { get; private set; }
        public string Comp_Serv { get; private set; }
        public string SumaAnuales { get; private set; }
        public string Categoria { get; private set; }
        public string Concepto { get; private set; }
        public string Concepto_Anual { get; private set; }
        public string Jornada { get; private set; }
        public string Tipo_Puesto { get; private set; }
        public string Vigente { get; private set; }
        public string TipoPago { get; private set; }

        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> Lista = new List<object>();
            string instruccion;

            // Null selects every row. Any non-null string, including an empty one, takes the
            // filtered branch, where %% drops rows whose searched columns are all NULL.
            if (dato == null)
            {
                instruccion =
                    "SELECT " +
            "Id, Posicion, Puesto, Departamento, No_Depto, Adscripcion, Area, NivelPuesto, " +
             "Salario_Diario, Salario_Mensual, Salario_Anual, Aguinaldo, PorcDesp, " +
            "Despensa_Anual, Dia_Servidor, DiaPolicia, Bono_Desp_Fin, Comp_Serv, SumaAnuales, " +
            "Categoria, Concepto, Concepto_Anual, Jornada, Tipo_Puesto, Vigente, TipoPago " +
            "FROM vacantes ORDER BY Posicion ASC";
            }
            else
            {
                // Every column except Id is compared against the one @dato pattern. For example,
                // dato "12" matches a row whose Posicion is 112 or 120, not only 12, because the
                // pattern is %12%.
                instruccion = "SELECT Id, Posicion, Puesto, Departamento, " +
                        "No_Depto, Adscripcion, Area, NivelPuesto, Salario_Diario, Salario_Mensual, " +
                        "Salario_Anual, Aguinaldo, PorcDesp, Despensa_Anual, Dia_Servidor, DiaPolicia, " +
                        "Bono_Desp_Fin, Comp_Serv, SumaAnuales, Categoria, Concepto, Concepto_Anual, Jornada, Tipo_Puesto, Vigente, TipoPago " +
                        "FROM vacantes " +
                        "WHERE Posicion LIKE @dato OR " +
                        "Puesto LIKE @dato OR " +
                        "Departamento LIKE @dato OR " +
                        "No_Depto LIKE @dato OR " +
                        "Adscripcion LIKE @dato OR " +
                        "Area LIKE @dato OR " +
                        "NivelPuesto LIKE @dato OR " +
                        "Salario_Diario LIKE @dato OR " +
                        "Salario_Mensual LIKE @dato OR " +
                        "Salario_Anual LIKE @dato OR " +
                        "Aguinaldo LIKE @dato OR " +
                        "PorcDesp LIKE @dato OR " +
                        "Despensa_Anual LIKE @dato OR " +
                        "Dia_Servidor LIKE @dato OR " +
                        "DiaPolicia LIKE @dato OR " +
                        "Bono_Desp_Fin LIKE @dato OR " +
                        "Comp_Serv LIKE @dato OR " +
                        "SumaAnuales LIKE @dato OR " +
                        "Categoria LIKE @dato OR " +
                        "Concepto LIKE @dato OR " +
                        "Concepto_Anual LIKE @dato OR " +
                        "Jornada LIKE @dato OR " +
                        "Tipo_Puesto LIKE @dato OR " +
                        "Vigente LIKE @dato OR " +
                        "TipoPago LIKE @dato ORDER BY Posicion ASC";
            }


            // A MySqlException is printed to the console and the rows gathered so far are
            // returned; other exception types reach the caller.
            try
            {
                using (MySqlConnection conn = conexion())
                {
                    conn.Open();
                    MySqlCommand comando = new MySqlCommand(instruccion, conn);
                    // Wrapping dato in % turns it into a substring match; in the unfiltered query
                    // the parameter is bound but never referenced.
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = comando.ExecuteReader();
                    while (leer.Read())
                    {
                        CtrlVacantes vacante = new CtrlVacantes();
                        // The indexes run 0 to 25 in the SELECT order shared by both queries. A
                        // NULL read here becomes an empty string, which int.Parse rejects.
                        vacante.Id = int.Parse(leer[0].ToString());
                        vacante.Posicion = int.Parse(leer[1].ToString());
                        vacante.Puesto = leer[2].ToString();
                        vacante.Departamento = leer[3].ToString();
                        vacante.No_Depto = leer[4].ToString();
                        vacante.Adscripcion = leer[5].ToString();
                        vacante.Area = leer[6].ToString();
                        vacante.NivelPuesto = leer[7].ToString();
                        vacante.Salario_Diario = leer[8].ToString();
                        vacante.Salario_Mensual = leer[9].ToString();
                        vacante.Salario_Anual = leer[10].ToString();
                        vacante.Aguinaldo = leer[11].ToString();
                        vacante.PorcDesp = leer[12].ToString();
                        vacante.Despensa_Anual = leer[13].ToString();
                        vacante.Dia_Servir = leer[14].ToString();
                        vacante.DiaPolicia = leer[15].ToString();
                        vacante.Bono_Desp_Fin = leer[16].ToString();
                        vacante.Comp_Serv = leer[17].ToString();
                        vacante.SumaAnuales = leer[18].ToString();
                        vacante.Categoria = leer[19].ToString();
                        vacante.Concepto = leer[20].ToString();
                        vacante.Concepto_Anual = leer[21].ToString();
                        vacante.Jornada = leer[22].ToString();
                        vacante.Tipo_Puesto = leer[23].ToString();
                        vacante.Vigente = leer[24].ToString();
                        // Index 25 is the twenty-sixth and last column selected, so any column
                        // added to the SELECT must be mapped after it or every index shifted.
                        vacante.TipoPago = leer[25].ToString();
                        Lista.Add(vacante);
                    }
                    // Disposal at the end of the using block closes the connection even when an
                    // exception skips this line.
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
                System.Console.WriteLine(e.Message.ToString());
            }
            return Lista;
        }
    }
}
