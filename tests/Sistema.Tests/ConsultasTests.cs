/*
 * Checks that each query class in the cases reads back two rows the test writes itself, that it
 * finds one of them by part of its text, and that it answers a failing query with an empty list
 * without keeping a connection. The case's column list serves two ends: it gives the SQL column
 * names for the INSERT and DELETE, and the property names read back from the returned objects by
 * reflection. The test rows are told apart from the table's other rows by their first column, and
 * they are deleted before and after each run.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Sistema.Tests
{
    public class ConsultasTests
    {
        // Each case names the columns of the class's SELECT in their order, as column:Property
        // where the property is named otherwise, and which of its two rows the ORDER BY puts first.
        // Row 1 has the lower Id but the higher value in every other column; row 2 is inserted first.
        [Theory]
        [InlineData(typeof(CtrlNombramiento), "nombramientos", "Id Codigo Nombre Categoria Cargo:Puesto Departamento Adscripcion SalarioD:Salario_Diario SalarioM:Salario_Mensual Edad Edo_Civil Originario No_Casa Calle Colonia CURP RFC FechaN:Fecha_Nacimiento FechaA:Fecha_Ingreso DepartamentoCo", 1)]
        [InlineData(typeof(CtrlVacantes), "vacantes", "Id Posicion Puesto Departamento No_Depto Adscripcion Area NivelPuesto Salario_Diario Salario_Mensual Salario_Anual Aguinaldo PorcDesp Despensa_Anual Dia_Servidor:Dia_Servir DiaPolicia Bono_Desp_Fin Comp_Serv SumaAnuales Categoria Concepto Concepto_Anual Jornada Tipo_Puesto Vigente TipoPago", 2)]
        [InlineData(typeof(CtrlFestivos), "festivos", "Id Fecha Descripcion", 1)]
        [InlineData(typeof(CtrlAltaBajaRe), "alta_baja_reingreso", "Id Clave Fecha", 1)]
        [InlineData(typeof(CtrlNotify), "notificaciones", "id:Id mensaje:Mensaje usuario:Usuario leido:Leido", 2)]
        [InlineData(typeof(ISRMensual), "isrmens", "Id LimiteInferior:Limite_Inferior LimiteSuperior:Limite_Superior CuotaFija:Cuota_Fija Porcentaje:Tasa", 1)]
        [InlineData(typeof(CtrlCitas), "citas", "Area:Se_Dirige Fecha Hora Nombre NumPersonas Asunto Tel", 1)]
        [InlineData(typeof(CtrlNumCircular), "num_circular", "folio:Numero_Circular clave:Clave fecha:Fecha dirigido:Dirigido_a concepto:Concepto elabora_solicita:Elabora_solicita", 1)]
        [InlineData(typeof(CtrlNumOficio), "num_oficios", "num_oficio:Numero_Oficio clave:Clave fecha:Fecha dirigido:Dirigido_a dependencia:Dependencia asunto:Asunto elabora_solicita:Elabora_solicita", 1)]
        [InlineData(typeof(Ctrlhistorial), "historial_salarios", "Id Diario2021:D2021 Mensual2021:M2021 Diario2022:D2022 Mensual2022:M2022 Diario2023:D2023 Mensual2023:M2023 Diario2024:D2024 Mensual2024:M2024", 1)]
        [InlineData(typeof(CtrlReingreso), "reingreso", "Id Codigo Posicion Nombre Puesto Departamento Adscripcion Area Fecha_Reingreso:Reingreso", 1)]
        [InlineData(typeof(CtrlBaja), "dteconbaja", "Id Codigo Posicion Nombre Puesto Departamento Adscripcion Area Fecha_Baja Antiguedad Motivo_Baja MontoOtorgadoPorBaja Reingreso", 2)]
        [InlineData(typeof(CtrlLicencia), "licencias", "Id codigo:Codigo Posicion Nombre Puesto Departamento Adscripcion Area TipoLicencia EmpleadoCubre FechaInicio FechaFin AltaEmpleadoC", 1)]
        [InlineData(typeof(CtrlCredito), "creditos", "Id Codigo Posicion Nombre Puesto Departamento Adscripcion Area CreditoAyudate DescuentoSSPM DescuentoSITAL CuotaSindicalSITAL DescuentoSEDE", 1)]
        [InlineData(typeof(CtrlComision), "comisionados", "Id Codigo Posicion Puesto Nombre Departamento Adscripcion Area PuestoCo DeptoCo AdscripCo AreaCo FechaIn FechaFn Vigente", 1)]
        [InlineData(typeof(CtrlVisitas), "visitas", "Id Codigo Nombre Cargo Depto Adscripcion Area Motivo Depen Dirig Hora Salida Espera Fecha", 2)]
        [InlineData(typeof(solicitudes), "solicitudes", "Id Codigo Nombre Cargo Dependen Adscrip Area Recibi Recibe Asunto FechaIn FechaFin FechaReg Dias Folio Dirig Obs Mes", 2)]
        [InlineData(typeof(CtrlPuntual), "puntual", "Id Codigo Nombre FechaNac:Fecha_Nacimiento Edad FechaIngreso:Fecha_Ingreso No_Depto Departamento Adscripcion NivelPuesto Tipo:Status Categoria Concepto Concepto_Anual TipoPago Salario_Diario Puesto DepartamentoCo Licencia", 1)]
        [InlineData(typeof(CtrlSociales), "sociales", "Id Codigo Posicion Alta Paterno Materno Nombre TipoPeriodo TipoContrato BaseCotizacion FechaNac Edad Genero EdoCivil Hijos Domicilio Colonia Localidad CP RFC CURP NSS TipoSangre Telefono Email CtoEmergencia TelEmergencia DomicilioActual:Domicilio_Actual Escolaridad FechaBase TipoBase", 1)]
        [InlineData(typeof(CtrlEconomico), "economicos", "Id Codigo:codigo Posicion No_Depto Nombre Puesto Adscripcion Departamento Area NivelPuesto Fecha_Ingreso Salario_Diario Salario_Mensual Salario_Anual Aguinaldo PorcDesp Despensa_Anual Dia_Servidor:Dia_Servir DiaPolicia Bono_Desp_Fin Comp_Serv BonoPunt MontoPuntualidad Bono_Antig SumaAnuales Categoria Concepto Concepto_Anual Jornada Tipo_Puesto Sindicalizado Vigente TipoPago Antig TipoEmp TipoRegimen", 1)]
        public void ConsultaDevuelveSusFilasYBusca(Type clase, string tabla, string columnas, int primera)
        {
            // 'SalarioD:Salario_Diario' becomes {SalarioD, Salario_Diario} and a plain 'Id'
            // becomes {Id, Id}, so p[0] is always the column and p[1] always the property.
            string[][] pares = columnas.Split(' ').Select(c => c.Contains(':') ? c.Split(':') : new[] { c, c }).ToArray();
            Type[] tipos = pares.Select(p => clase.GetProperty(p[1]).PropertyType).ToArray();
            object[][] filas = { Fila(pares, tipos, 1), Fila(pares, tipos, 2) };
            // Keyed on the first column, whatever it is: for CtrlCitas that is Area, whose rows
            // hold 'zq2Area' and 'zq1Area'. Running it before the inserts clears rows left by a
            // run that stopped before its finally.
            string borrar = "DELETE FROM " + tabla + " WHERE " + pares[0][0] + " IN (@p0, @p1)";
            Bd.Ejecutar(borrar, filas[0][0], filas[1][0]);
            string insertar = "INSERT INTO " + tabla + " (" + string.Join(", ", pares.Select(p => p[0])) + ") VALUES ("
                + string.Join(", ", pares.Select((p, i) => "@p" + i)) + ")";
            Bd.Ejecutar(insertar, filas[1]);
            Bd.Ejecutar(insertar, filas[0]);
            try
            {
                // Each call makes a fresh instance, with non-public constructors allowed, and
                // passes the search text, or null for all rows. It keeps only the objects whose
                // first property equals one of the two inserted keys. Equals compares boxed
                // values, so the property must have the key's type: an int 900001 never equals a
                // long.
                Func<string, List<object>> consulta = dato =>
                    ((List<object>)clase.GetMethod("consulta").Invoke(Activator.CreateInstance(clase, true), new object[] { dato }))
                    .Where(o => filas.Any(f => f[0].Equals(clase.GetProperty(pares[0][1]).GetValue(o)))).ToList();

                // With null, exactly the two test rows must survive the filter, in the order the
                // case names: primera 1 expects row 1 first and primera 2 expects row 2 first.
                List<object> todas = consulta(null);
                Assert.Equal(2, todas.Count);
                Comparar(pares, filas[primera - 1], todas[0]);
                Comparar(pares, filas[2 - primera], todas[1]);

                // A part of row 1's first text column, or of its first amount where it has no text.
                int i = Array.FindIndex(tipos, t => t == typeof(string));
                // For CtrlNombramiento the search is 'q2Nombre', which is inside row 1's
                // 'zq2Nombre' but not inside row 2's 'zq1Nombre'. With no text column, row 1's
                // second value is used, for example '201' against row 2's '101'. InvariantCulture
                // writes a double as '201.25' on any machine.
                string parte = i >= 0 ? "q2" + pares[i][0] : Convert.ToString(filas[0][1], CultureInfo.InvariantCulture);
                List<object> halladas = consulta(parte);
                Assert.Single(halladas);
                Comparar(pares, filas[0], halladas[0]);

                // A failed query gives its connection back: with the table gone, each call is an
                // empty list and none leaves a new connection open on the server.
                Bd.Ejecutar("RENAME TABLE " + tabla + " TO " + tabla + "_fuera");
                try
                {
                    // Emptying the pools first leaves no idle pooled connection in the snapshot,
                    // so a connection kept by any of the five failing calls shows up as new in the
                    // Except.
                    MySqlConnection.ClearAllPools();
                    List<object> abiertas = Bd.Conexiones();
                    for (int n = 0; n < 5; n++)
                    {
                        Assert.Empty(consulta(null));
                    }
                    Assert.Empty(Bd.Conexiones().Except(abiertas));
                }
                finally
                {
                    // This restore runs before the outer finally, so the DELETE there finds the
                    // table under its own name.
                    Bd.Ejecutar("RENAME TABLE " + tabla + "_fuera TO " + tabla);
                }
            }
            finally
            {
                // The same DELETE as at the start, so the table is left as it was even when an
                // assertion failed.
                Bd.Ejecutar(borrar, filas[0][0], filas[1][0]);
            }
        }

        private static object[] Fila(string[][] pares, Type[] tipos, int fila)
        {
            // At column 3, row 1 gets int 203, double 203.25 or text 'zq2' plus the column name,
            // and row 2 gets 103, 103.25 or 'zq1…'. Adding i makes the values differ from column
            // to column, so a property read from the wrong column fails Comparar. The .25 is exact
            // in binary, so doubles compare equal without any tolerance.
            return pares.Select((p, i) =>
                i == 0 && p[0].Equals("Id", StringComparison.OrdinalIgnoreCase) ? 900000 + fila
                : tipos[i] == typeof(int) ? (3 - fila) * 100 + i
                : tipos[i] == typeof(double) ? (3 - fila) * 100 + i + 0.25
                : (object)("zq" + (3 - fila) + p[0])).ToArray();
        }

        private static void Comparar(string[][] pares, object[] fila, object leida)
        {
            for (int i = 0; i < pares.Length; i++)
            {
                // Boxed values are compared, so both the value and its type must match what Fila
                // inserted.
                Assert.Equal(fila[i], leida.GetType().GetProperty(pares[i][1]).GetValue(leida));
            }
        }
    }
}
