/*
 * Loads rows of the nombramientos table into CtrlNombramiento objects. It returns either all rows
 * or those where any of the 19 non-Id columns contains the search text. consulta builds one of two
 * fixed queries and runs it on a connection from the inherited conexion(). It maps each row by
 * column position into a new instance and returns them as a List<object> ordered by Id.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Sistema
{

    class CtrlNombramiento : Conexion1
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
        /// Fecha_Nacimiento and Fecha_Ingreso come from the FechaN and FechaA columns (indices 17
        /// and 18) as ToString text, not parsed dates.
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
        public string Originario
        {
            get;
            private set;
        }
        public string Edo_Civil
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
        public string CURP
        {
            get;
            private set;
        }
        public string RFC
        {
            get;
            private set;
        }
        public string Calle
        {
            get;
            private set;
        }
        public string Colonia
        {
            get;
            private set;
        }
        public string No_Casa
        {
            get;
            private set;
        }

        public string Categoria
        {
            get;
            private set;
        }
        /// <summary>
        /// Puesto is filled from the Cargo column (index 4), not from a column of the same name.
        /// </summary>
        public string Puesto
        {
            get;
            private set;
        }

        /// <summary>
        /// Salario_Diario and Salario_Mensual come from SalarioD and SalarioM (indices 7 and 8) and
        /// stay as text.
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

        public string DepartamentoCo
        {
            get;
            private set;
        }

        /// <summary>
        /// A null dato returns all rows, while any other value, including an empty string, goes
        /// through the LIKE search. On a MySqlException the rows read so far are returned.
        /// </summary>
        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> datos = new List<object>();
            string consulta;
            if (dato == null)
            {
                consulta = "SELECT Id, Codigo, Nombre, Categoria, Cargo, Departamento, Adscripcion, SalarioD, SalarioM, Edad,  Edo_Civil, Originario, No_Casa, Calle, Colonia, CURP, RFC, FechaN, FechaA, DepartamentoCo FROM nombramientos ORDER BY Id ASC";
            }
            else
            {
                consulta = "SELECT Id, Codigo, Nombre, Categoria, Cargo, Departamento, Adscripcion, SalarioD, SalarioM, Edad,  Edo_Civil, Originario, No_Casa, Calle, Colonia, CURP, RFC, FechaN, FechaA, DepartamentoCo FROM nombramientos WHERE Codigo LIKE @dato OR Nombre LIKE @dato OR Categoria LIKE @dato OR Cargo LIKE @dato OR Departamento LIKE @dato OR Adscripcion LIKE @dato OR SalarioD LIKE @dato OR SalarioM LIKE @dato OR Edad LIKE @dato OR Edo_Civil LIKE @dato OR Originario LIKE @dato OR No_Casa LIKE @dato OR Calle LIKE @dato OR Colonia LIKE @dato OR CURP LIKE @dato OR RFC LIKE @dato OR FechaN LIKE @dato OR FechaA LIKE @dato OR DepartamentoCo LIKE @dato ORDER BY Id ASC";
            }
            try
            {
                using (MySqlConnection con = conexion())
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, con);
                    // For dato "12" the bound pattern is "%12%", which matches Codigo 312 or a
                    // CURP containing 12. On the null path "%%" is bound but never used. A % or _
                    // inside dato keeps its wildcard meaning.
                    cmd.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = cmd.ExecuteReader();
                    while (leer.Read())
                    {
                        // The initializer order differs from the property order, but the indices
                        // follow the SELECT list. Only Id and Codigo are parsed, so a NULL or
                        // non-numeric value in either throws FormatException, which the catch does
                        // not handle.
                        CtrlNombramiento ob = new CtrlNombramiento
                        {
                            Id = int.Parse(leer[0].ToString()),
                            Codigo = int.Parse(leer[1].ToString()),
                            Nombre = leer[2].ToString(),
                            Categoria = leer[3].ToString(),
                            Puesto = leer[4].ToString(),
                            Departamento = leer[5].ToString(),
                            Adscripcion = leer[6].ToString(),
                            Salario_Diario = leer[7].ToString(),
                            Salario_Mensual = leer[8].ToString(),
                            Edad = leer[9].ToString(),
                            Edo_Civil = leer[10].ToString(),
                            Originario = leer[11].ToString(),
                            No_Casa = leer[12].ToString(),
                            Calle = leer[13].ToString(),
                            Colonia = leer[14].ToString(),
                            CURP = leer[15].ToString(),
                            RFC = leer[16].ToString(),
                            Fecha_Nacimiento = leer[17].ToString(),
                            Fecha_Ingreso = leer[18].ToString(),
                            DepartamentoCo = leer[19].ToString()

                        };
                        datos.Add(ob);
                    }
                    con.Close();
                }

            }
            catch (MySqlException e)
            {
                // Only MySqlException is caught. The error goes to the console and the partial
                // list is still returned.
                Console.WriteLine(e.Message.ToString());
            }


            return datos;
        }
    }
}
