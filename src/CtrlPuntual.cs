/*
 * Reads rows of the puntual table into CtrlPuntual objects ordered by Id. It returns all rows for
 * a null dato, or those where any of the 18 non-Id columns contains dato. consulta runs one of two
 * fixed queries on a connection from the inherited conexion(). It copies each row's 19 columns by
 * position into a new instance and returns them in a List<object>.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    class CtrlPuntual : Conexion1
    {
        //Atributos
        public int Id
        {
            get;
            private set;
        }
        public int Codigo
        {
            get;
            private set;
        }

        public string Nombre
        {
            get;
            private set;
        }

        /// <summary>
        /// Fecha_Nacimiento and Fecha_Ingreso come from the FechaNac and FechaIngreso columns as
        /// the reader's ToString text.
        /// </summary>
        public string Fecha_Nacimiento
        {
            get;
            private set;
        }

        public string Edad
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
        /// No_Depto is an int parsed from index 6. Unlike the text fields, a NULL or non-numeric
        /// department number makes the whole call throw.
        /// </summary>
        public int No_Depto
        {
            get;
            private set;
        }
        public string Departamento
        {
            get;
            private set;
        }

        public string Adscripcion
        {
            get;
            private set;
        }

        public string NivelPuesto
        {
            get;
            private set;
        }
        /// <summary>
        /// Status is filled from the Tipo column (index 10); the name differs from the column name.
        /// </summary>
        public string Status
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

        public string TipoPago
        {
            get;
            private set;
        }

        public string Salario_Diario
        {
            get;
            private set;
        }

        public string Puesto
        {
            get;
            private set;
        }

        public string DepartamentoCo
        {
            get;
            private set;
        }

        public string Licencia
        {
            get;
            private set;
        }

        /// <summary>
        /// A null dato returns all rows, while any string, even an empty one, uses the LIKE search.
        /// A MySqlException returns whatever rows were read before it.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT Id, Codigo, Nombre, FechaNac, Edad, FechaIngreso, No_Depto, Departamento, Adscripcion, NivelPuesto, Tipo, Categoria, Concepto, Concepto_Anual, TipoPago, Salario_Diario, Puesto, DepartamentoCo, Licencia FROM puntual ORDER BY Id ASC"; 
            }
            else
            {
                // All 18 comparisons share the one @dato parameter, so a single text is searched
                // across every column except Id.
                consulta = "SELECT Id, Codigo, Nombre, FechaNac, Edad, FechaIngreso, No_Depto, Departamento, Adscripcion, NivelPuesto, Tipo, Categoria, Concepto, Concepto_Anual, TipoPago, Salario_Diario, Puesto, DepartamentoCo, Licencia FROM puntual WHERE Codigo LIKE @dato OR Nombre LIKE @dato OR FechaNac LIKE @dato OR Edad LIKE @dato OR FechaIngreso LIKE @dato OR No_Depto LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR NivelPuesto LIKE @dato OR Tipo LIKE @dato OR Categoria LIKE @dato OR Concepto LIKE @dato OR Concepto_Anual LIKE @dato OR TipoPago LIKE @dato OR Salario_Diario LIKE @dato OR Puesto LIKE @dato OR DepartamentoCo LIKE @dato OR Licencia LIKE @dato ORDER BY Id ASC"; }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // dato "3" becomes "%3%", which matches Codigo 30 or No_Depto 13 as well as
                    // any text containing 3. On the null path "%%" is bound but unused.
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();

                    while (leer.Read())
                    {
                        // Indices follow the SELECT list. Id, Codigo and No_Depto go through
                        // int.Parse, and its FormatException on a NULL or non-numeric value is not
                        // caught here, so it reaches the caller.
                        CtrlPuntual ob = new CtrlPuntual
                        {
                            Id = int.Parse(leer[0].ToString()),
                            Codigo = int.Parse(leer[1].ToString()),
                            Nombre = leer[2].ToString(),
                            Fecha_Nacimiento = leer[3].ToString(),
                            Edad = leer[4].ToString(),
                            Fecha_Ingreso =leer[5].ToString(),
                            No_Depto = int.Parse(leer[6].ToString()),
                            Departamento = leer[7].ToString(),
                            Adscripcion = leer[8].ToString(),
                            NivelPuesto = leer[9].ToString(),
                            Status = leer[10].ToString(),
                            Categoria = leer[11].ToString(),
                            Concepto = leer[12].ToString(),
                            Concepto_Anual = leer[13].ToString(),
                            TipoPago = leer[14].ToString(),
                            Salario_Diario = leer[15].ToString(),
                            Puesto = leer[16].ToString(),
                            DepartamentoCo = leer[17].ToString(),
                            Licencia = leer[18].ToString()
                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // Only the message is printed, so the caller cannot tell a failure from a short
                // result.
                Console.WriteLine(e.Message.ToString());
            }


            return datos;
        }
    }
}
