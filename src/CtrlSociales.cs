/*
 * Reads rows from the sociales table and turns each one into a CtrlSociales object, so the class
 * serves both as the query runner and as the row record. consulta(null) returns every row, and any
 * other string returns the rows where that text appears inside one of the searched columns. Both
 * cases are ordered by Id ascending. The connection comes from the inherited Conexion1.conexion()
 * and is opened and disposed within one call, so calls share no state. Results come back as
 * List<object>, so callers must cast or bind them as plain objects.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace Sistema
{

    /// <summary>
    /// Inherits only conexion() from Conexion1. The private setters let consulta fill the new
    /// instances it creates, while code outside the class can only read them.
    /// </summary>
    class CtrlSociales : Conexion1
    {
        /// <summary>
        /// This is the only numeric property and is filled by int.Parse, so a row whose Id text is
        /// not an integer throws a FormatException, which the MySqlException handler does not
        /// catch.
        /// </summary>
        public int Id { get; private set; }
        public string Codigo { get; private set; }
        public string Posicion { get; private set; }
        public string Alta { get; private set; }
        public string Paterno { get; private set; }
        public string Materno { get; private set; }
        public string Nombre { get; private set; }
        public string TipoPeriodo { get; private set; }
        public string TipoContrato { get; private set; }
        /// <summary>
        /// Values such as BaseCotizacion, FechaNac and Edad are kept as whatever text ToString
        /// gives for the column value, with no parsing.
        /// </summary>
        public string BaseCotizacion { get; private set; }
        public string FechaNac { get; private set; }
        public string Edad { get; private set; }
        public string Genero { get; private set; }
        public string EdoCivil { get; private set; }
        public string Hijos { get; private set; }
        public string Domicilio { get; private set; }
        public string Colonia { get; private set; }
        public string Localidad { get; private set; }
        public string CP { get; private set; }
        public string RFC { get; private set; }
        public string CURP { get; private set; }
        public string NSS { get; private set; }
        public string TipoSangre { get; private set; }
        public string Telefono { get; private set; }
        public string Email { get; private set; }
        public string CtoEmergencia { get; private set; }
        public string TelEmergencia { get; private set; }
        /// <summary>
        /// Filled from the column DomicilioActual; the names differ only by the underscore.
        /// </summary>
        public string Domicilio_Actual { get; private set; }
        public string Escolaridad { get; private set; }
        public string FechaBase { get; private set; }
        public string TipoBase { get; private set; }

        public List<object> consulta(string dato)
        {
            MySqlDataReader leer;
            List<object> Lista = new List<object>();
            string instruccion;

            // Null means no filter. An empty string goes to the filtered branch, where the pattern
            // %% matches any non-null value, so a row whose searched columns are all NULL is left
            // out.
            if (dato == null)
            {
                instruccion = "SELECT " +
            "Id, Codigo, Posicion, Alta, Paterno, Materno, Nombre, TipoPeriodo, " +
            "TipoContrato, BaseCotizacion, FechaNac, Edad, Genero, EdoCivil, " +
            "Hijos, Domicilio, Colonia, Localidad, CP, RFC, CURP, NSS, TipoSangre, Telefono, " +
            "Email, CtoEmergencia, TelEmergencia, DomicilioActual, Escolaridad, FechaBase, TipoBase " +
            "FROM sociales ORDER BY Id ASC";
            }
            else
            {
                // The WHERE clause tests every selected column except Id, FechaBase and TipoBase.
                // For example, dato "ana" becomes %ana% and matches a row whose Nombre or Email
                // contains it anywhere; a % or _ typed into dato still acts as a wildcard.
                instruccion = "SELECT " +
            "Id, Codigo, Posicion, Alta, Paterno, Materno, Nombre, TipoPeriodo, " +
            "TipoContrato, BaseCotizacion, FechaNac, Edad, Genero, EdoCivil, " +
            "Hijos, Domicilio, Colonia, Localidad, CP, RFC, CURP, NSS, TipoSangre, Telefono, " +
            "Email, CtoEmergencia, TelEmergencia, DomicilioActual, Escolaridad, FechaBase, TipoBase " +
            "FROM sociales " +
            "WHERE Codigo LIKE @dato OR " +
            "Posicion LIKE @dato  OR " +
            "Alta LIKE @dato OR " +
            "Paterno LIKE @dato OR " +
            "Materno LIKE @dato OR " +
            "Nombre LIKE @dato OR " +
            "TipoPeriodo LIKE @dato OR " +
            "TipoContrato LIKE @dato OR " +
            "BaseCotizacion LIKE @dato OR " +
            "FechaNac LIKE @dato OR " +
            "Edad LIKE @dato OR " +
            "Genero LIKE @dato OR " +
            "EdoCivil LIKE @dato OR " +
            "Hijos LIKE @dato OR " +
            "Domicilio LIKE @dato OR  " +
            "Colonia LIKE @dato OR " +
            "Localidad LIKE @dato OR " +
            "CP LIKE @dato OR " +
            "RFC LIKE @dato OR " +
            "CURP LIKE @dato OR " +
            "NSS LIKE @dato OR " +
            "TipoSangre LIKE @dato OR " +
            "Telefono LIKE @dato OR " +
            "Email LIKE @dato OR " +
            "CtoEmergencia LIKE @dato OR " +
            "TelEmergencia LIKE @dato OR " +
            "DomicilioActual LIKE @dato OR " +
            "Escolaridad LIKE @dato ORDER BY Id ASC";
            }
        

            // Only MySqlException is caught. When it is, the message is printed and the list is
            // returned with the rows already read, or empty if the failure came at Open or
            // ExecuteReader.
            try
            {
                using (MySqlConnection conn = conexion())
                {
                    conn.Open();
                    MySqlCommand comando = new MySqlCommand(instruccion, conn);
                    // Added in both branches. With dato null the pattern becomes %%, but the
                    // unfiltered query has no @dato placeholder, so it has no effect. A single
                    // parameter serves every LIKE in the filtered query.
                    comando.Parameters.AddWithValue("@dato", "%" + dato + "%");
                    leer = comando.ExecuteReader();
                    while (leer.Read())
                    {
                        CtrlSociales empleado = new CtrlSociales();
                        // The indexes follow the SELECT column order, so adding or moving a column
                        // in the queries means shifting every index below. A NULL column gives
                        // DBNull, whose ToString is an empty string: the string fields just become
                        // empty, but int.Parse throws here.
                        empleado.Id = int.Parse(leer[0].ToString());
                        empleado.Codigo = leer[1].ToString();
                        empleado.Posicion = leer[2].ToString();
                        empleado.Alta = leer[3].ToString();
                        empleado.Paterno = leer[4].ToString();
                        empleado.Materno = leer[5].ToString();
                        empleado.Nombre = leer[6].ToString();
                        empleado.TipoPeriodo = leer[7].ToString();
                        empleado.TipoContrato = leer[8].ToString();
                        empleado.BaseCotizacion = leer[9].ToString();
                        empleado.FechaNac = leer[10].ToString();
                        empleado.Edad = leer[11].ToString();
                        empleado.Genero = leer[12].ToString();
                        empleado.EdoCivil = leer[13].ToString();
                        empleado.Hijos = leer[14].ToString();
                        empleado.Domicilio = leer[15].ToString();
                        empleado.Colonia = leer[16].ToString();
                        empleado.Localidad = leer[17].ToString();
                        empleado.CP = leer[18].ToString();
                        empleado.RFC = leer[19].ToString();
                        empleado.CURP = leer[20].ToString();
                        empleado.NSS = leer[21].ToString();
                        empleado.TipoSangre = leer[22].ToString();
                        empleado.Telefono = leer[23].ToString();
                        empleado.Email = leer[24].ToString();
                        empleado.CtoEmergencia = leer[25].ToString();
                        empleado.TelEmergencia = leer[26].ToString();
                        empleado.Domicilio_Actual = leer[27].ToString();
                        empleado.Escolaridad = leer[28].ToString();
                        empleado.FechaBase = leer[29].ToString();
                        // Index 30 is the thirty-first and last selected column, and both queries
                        // list the columns in the same order, which this mapping relies on.
                        empleado.TipoBase = leer[30].ToString();
                        Lista.Add(empleado);
                    }
                    // If an exception skips this line, disposal at the end of the using block
                    // still closes the connection.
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
