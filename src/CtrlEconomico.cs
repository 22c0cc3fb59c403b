/*
 * Reads rows of the economicos table into CtrlEconomico objects, one per row. It returns either
 * every row or only those where any searched column contains a given text. consulta picks one of
 * two fixed queries and runs it on a connection from the inherited conexion(), with the text bound
 * to a single @dato pattern. It copies each row's 36 columns by position into a new instance
 * through the private setters. Results come back as a List<object> ordered by Id, so callers cast
 * each item to CtrlEconomico.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    /// <summary>
    /// Each instance is one economicos row. The setters are private, so values arrive only through
    /// consulta, which creates the instances from inside the class.
    /// </summary>
    class CtrlEconomico : Conexion1
    {
        //Atributos
        public int Id
        {
            get;
            private set;
        }
        public int codigo
        {
            get;
            private set;
        }
        /// <summary>
        /// No_Depto and Posicion are ints parsed from indices 3 and 2. The SELECT lists Posicion
        /// before No_Depto, unlike the property order here.
        /// </summary>
        public int No_Depto
        {
            get;
            private set;
        }
        public int Posicion
        {
            get;
            private set;
        }
        public string Nombre
        {
            get;
            private set;
        }
        public string Puesto
        {
            get;
            private set;
        }
        public string Adscripcion
        {
            get;
            private set;
        }
        public string Departamento
        {
            get;
            private set;
        }
        public string Area
        {
            get;
            private set;
        }
        public string NivelPuesto
        {
            get;
            private set;
        }
        public string Fecha_Ingreso
        {
            get;
            private set;
        }
        /// <summary>
        /// The salary, bonus and date values are kept as the text that ToString gives for each
        /// column, not as numbers or dates, so any arithmetic needs parsing by the caller.
        /// </summary>
        public string Salario_Diario
        {
            get;
            private set;
        }
        public string Salario_Mensual
        {
            get;
            private set;
        }
        public string Salario_Anual
        {
            get;
            private set;
        }
        public string Aguinaldo
        {
            get;
            private set;
        }
        public string PorcDesp
        {
            get;
            private set;
        }
        public string Despensa_Anual
        {
            get;
            private set;
        }
        /// <summary>
        /// Dia_Servir is filled from the Dia_Servidor column (index 17); the property name differs
        /// from the column name.
        /// </summary>
        public string Dia_Servir
        {
            get;
            private set;
        }
        public string DiaPolicia
        {
            get;
            private set;
        }
        public string Bono_Desp_Fin
        {
            get;
            private set;
        }
        public string Comp_Serv
        {
            get;
            private set;
        }
        public string BonoPunt
        {
            get;
            private set;
        }
        public string MontoPuntualidad
        {
            get;
            private set;
        }
        public string Bono_Antig
        {
            get;
            private set;
        }
        public string SumaAnuales
        {
            get;
            private set;
        }
        public string Categoria
        {
            get;
            private set;
        }
        public string Concepto
        {
            get;
            private set;
        }
        public string Concepto_Anual
        {
            get;
            private set;
        }
        public string Jornada
        {
            get;
            private set;
        }
        public string Tipo_Puesto
        {
            get;
            private set;
        }
        public string Sindicalizado
        {
            get;
            private set;
        }
        public string Vigente
        {
            get;
            private set;
        }
        public string TipoPago
        {
            get;
            private set;
        }
        public string Antig
        {
            get;
            private set;
        }
        public string TipoEmp
        {
            get;
            private set;
        }
        public string TipoRegimen
        {
            get;
            private set;
        }

        /// <summary>
        /// A null dato returns every row, while any other string, even an empty one, uses the LIKE
        /// search over the 35 non-Id columns. On a MySqlException the list holds the rows read
        /// before the failure, possibly none.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT Id, Codigo, Posicion, No_Depto, Nombre, Puesto, Adscripcion, Departamento, Area, NivelPuesto, Fecha_Ingreso, Salario_Diario, Salario_Mensual, Salario_Anual, Aguinaldo, PorcDesp, Despensa_Anual, Dia_Servidor, DiaPolicia, Bono_Desp_Fin, Comp_Serv, BonoPunt, MontoPuntualidad, Bono_Antig, SumaAnuales, Categoria, Concepto, Concepto_Anual, Jornada, Tipo_Puesto, Sindicalizado, Vigente, TipoPago, Antig, TipoEmp, TipoRegimen FROM economicos ORDER BY Id ASC";
            }
            else
            {
                // Every column is compared with the same @dato pattern through OR, so one text
                // searches all fields at once; Id is the one selected column left out of the
                // search.
                consulta = "SELECT Id, Codigo, Posicion, No_Depto, Nombre, Puesto, Adscripcion, Departamento, Area, NivelPuesto, Fecha_Ingreso, Salario_Diario, Salario_Mensual, Salario_Anual, Aguinaldo, PorcDesp, Despensa_Anual, Dia_Servidor, DiaPolicia, Bono_Desp_Fin, Comp_Serv, BonoPunt, MontoPuntualidad,  Bono_Antig, SumaAnuales, Categoria, Concepto, Concepto_Anual, Jornada, Tipo_Puesto, Sindicalizado, Vigente, TipoPago, Antig, TipoEmp, TipoRegimen FROM economicos WHERE Codigo LIKE @dato OR Posicion LIKE @dato OR No_Depto LIKE @dato OR Nombre LIKE @dato OR Puesto LIKE @dato OR Adscripcion LIKE @dato OR Departamento LIKE @dato OR Area LIKE @dato OR NivelPuesto LIKE @dato OR Fecha_Ingreso LIKE @dato OR Salario_Diario LIKE @dato OR Salario_Mensual LIKE @dato OR Salario_Anual LIKE @dato OR Aguinaldo LIKE @dato OR PorcDesp LIKE @dato OR Despensa_Anual LIKE @dato OR Dia_Servidor LIKE @dato OR DiaPolicia LIKE @dato OR Bono_Desp_Fin LIKE @dato OR Comp_Serv LIKE @dato OR BonoPunt LIKE @dato OR MontoPuntualidad LIKE @dato OR Bono_Antig LIKE @dato OR SumaAnuales LIKE @dato OR Categoria LIKE @dato OR Concepto LIKE @dato OR Concepto_Anual LIKE @dato OR Jornada LIKE @dato OR Tipo_Puesto LIKE @dato OR Sindicalizado LIKE @dato OR Vigente LIKE @dato OR TipoPago LIKE @dato OR Antig LIKE @dato OR TipoEmp LIKE @dato OR TipoRegimen LIKE @dato ORDER BY Id ASC";
            }
            try
            {
                // The connection comes from the inherited conexion(). The using block disposes it
                // even when an exception ends the loop early.
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // The parameter is bound even on the null path, where "%" + null + "%" gives
                    // "%%" and the query has no @dato. For dato "12" the pattern "%12%" matches
                    // Codigo 312 or any text containing 12. An empty dato gives "%%", which
                    // matches any row with at least one non-NULL searched column. A % or _ inside
                    // dato still acts as a wildcard.
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();

                    while (leer.Read())
                    {
                        // Indices follow the SELECT order, so adding or reordering a column in
                        // either query means shifting these indices. Id, codigo, Posicion and
                        // No_Depto go through int.Parse: a NULL reads as an empty string and
                        // throws FormatException, as does any non-integer value. The
                        // MySqlException catch does not handle that exception, so it reaches the
                        // caller.
                        CtrlEconomico ob = new CtrlEconomico
                        {
                            Id = int.Parse(leer[0].ToString()),
                            codigo = int.Parse(leer[1].ToString()),
                            Posicion = int.Parse(leer[2].ToString()),
                            No_Depto = int.Parse(leer[3].ToString()),
                            Nombre = leer[4].ToString(),
                            Puesto = leer[5].ToString(),
                            Adscripcion = leer[6].ToString(),
                            Departamento = leer[7].ToString(),
                            Area = leer[8].ToString(),
                            NivelPuesto = leer[9].ToString(),
                            Fecha_Ingreso = leer[10].ToString(),
                            Salario_Diario = leer[11].ToString(),
                            Salario_Mensual = leer[12].ToString(),
                            Salario_Anual = leer[13].ToString(),
                            Aguinaldo = leer[14].ToString(),
                            PorcDesp = leer[15].ToString(),
                            Despensa_Anual = leer[16].ToString(),
                            Dia_Servir = leer[17].ToString(),
                            DiaPolicia = leer[18].ToString(),
                            Bono_Desp_Fin = leer[19].ToString(),
                            Comp_Serv = leer[20].ToString(),
                            BonoPunt = leer[21].ToString(),
                            MontoPuntualidad = leer[22].ToString(),
                            Bono_Antig = leer[23].ToString(),
                            SumaAnuales = leer[24].ToString(),
                            Categoria = leer[25].ToString(),
                            Concepto = leer[26].ToString(),
                            Concepto_Anual = leer[27].ToString(),
                            Jornada = leer[28].ToString(),
                            Tipo_Puesto = leer[29].ToString(),
                            Sindicalizado = leer[30].ToString(),
                            Vigente = leer[31].ToString(),
                            TipoPago = leer[32].ToString(),
                            Antig = leer[33].ToString(),
                            TipoEmp = leer[34].ToString(),
                            TipoRegimen = leer[35].ToString()
                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // Only the message is kept. Beyond this console line, the caller gets no sign of
                // the error, just a short or empty list.
                Console.WriteLine(e.Message.ToString());
            }


            // An empty list can mean no match or a failure before any row was read.
            return datos;
        }
    }
}
