/*
 * Opens the Nombramiento and NuevoDGV screens as the program does and checks what their grids
 * show, how they search, and the Excel report that Nombramiento writes. The tests run against the
 * real database through Bd, so they assert on their own rows, whose text starts with zq, and count
 * the other rows only through Bd.Contar. xUnit builds a new instance for each test and disposes it
 * afterwards, so every test starts from freshly inserted rows. The report tests also write files
 * on disk, and one of them renames the nombramientos table so that its query fails.
 */
using ClosedXML.Excel;
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sistema.Tests
{
    /// <summary>
    /// The two screens, shown as the program shows them, over rows of the tests' own.
    /// </summary>
    public class PantallasTests : IDisposable
    {
        public PantallasTests()
        {
            // Deletes first in case an earlier run ended before its Dispose, so the inserts cannot
            // collide on their Ids.
            Dispose();
            Bd.Ejecutar("INSERT INTO nombramientos (Id, Codigo, Nombre, Cargo, DepartamentoCo) VALUES "
                + "(900001, 101, 'zqAna Lopez', 'Auxiliar', 'Nominas'), (900002, 102, 'zqBruno Diaz', 'Jefe', 'Soporte')");
            // Posicion 20 goes with the lower Id and 5 with the higher, so the grid's order shows
            // which of the two it follows.
            Bd.Ejecutar("INSERT INTO vacantes (Id, Posicion, Puesto, Dia_Servidor) VALUES "
                + "(900001, 20, 'zqChofer', '15'), (900002, 5, 'zqSecretaria', '10')");
        }

        public void Dispose()
        {
            Bd.Ejecutar("DELETE FROM nombramientos WHERE Id IN (900001, 900002)");
            Bd.Ejecutar("DELETE FROM vacantes WHERE Id IN (900001, 900002)");
        }

        [Fact]
        public void NombramientoAbreConTodosLosNombramientos()
        {
            using (var pantalla = new Nombramiento())
            {
                pantalla.Show();
                var grid = (DataGridView)pantalla.Controls["dataGridView1"];
                // The grid holds every row of the table, and the two test rows are among them.
                Assert.Equal(Bd.Contar("nombramientos"), grid.Rows.Count);
                Assert.Equal(new[] { "zqAna Lopez|Auxiliar", "zqBruno Diaz|Jefe" },
                    Propias(grid, "nombreDataGridViewTextBoxColumn", "puestoDataGridViewTextBoxColumn"));
            }
        }

        [Fact]
        public void NombramientoBuscaAlEscribirYAlPulsarEnter()
        {
            using (var pantalla = new Nombramiento())
            {
                pantalla.Show();
                var campo = (TextBox)pantalla.Controls["txtCampo"];
                var grid = (DataGridView)pantalla.Controls["dataGridView1"];
                // A typed key reaches KeyPress first and the text afterwards: the grid follows the
                // text with that key in it.
                campo.Text = "zq";
                Pulsar(campo, 'A');
                campo.Text = "zqA";
                Assert.Equal(new[] { "zqAna Lopez|101" }, Propias(grid, "nombreDataGridViewTextBoxColumn", "codigoDataGridViewTextBoxColumn"));

                campo.Text = "zqBru";
                // Enter searches with the text as it stands. The total of one row shows that the
                // search filters the whole table, not only the test rows.
                Pulsar(campo, '\r');
                Assert.Equal(new[] { "zqBruno Diaz|102" }, Propias(grid, "nombreDataGridViewTextBoxColumn", "codigoDataGridViewTextBoxColumn"));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void ReporteExcelEscribeElLibroYSuCopia()
        {
            // The logo is copied to this fixed folder before the click, overwriting any earlier
            // copy, and the workbook below must hold exactly one picture.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logos", "Logo.jpg"), @"C:\Logos\Logo.jpg", true);
            string copia = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Nombramientos.xlsx");
            // Filling the copy's path with text first means the byte comparison below passes only
            // if the click wrote that file again.
            File.WriteAllText(copia, "una copia anterior");
            string aviso = null;
            using (var pantalla = new Nombramiento())
            using (var reloj = new Timer { Interval = 100 })
            {
                pantalla.Show();
                // The message box waits for an answer: the timer reads its title and closes it.
                reloj.Tick += (s, e) =>
                {
                    // Runs on the UI thread while the click waits. ToList copies the forms first,
                    // because Close removes a form from OpenForms during the loop. The screen
                    // itself stays open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != pantalla).ToList())
                    {
                        aviso = f.Text;
                        f.Close();
                    }
                };
                reloj.Start();
                ((Button)pantalla.Controls["btnExcel"]).PerformClick();
            }

            Assert.Equal("Gracias, Excelente Dia!!", aviso);
            // The report is saved by name in the working directory, and the copy in the Personal
            // folder must match it byte for byte.
            Assert.Equal(File.ReadAllBytes("Nombramientos.xlsx"), File.ReadAllBytes(copia));
            using (var libro = new XLWorkbook("Nombramientos.xlsx"))
            {
                var hoja = libro.Worksheet("BD Nombramientos XYZ");
                Assert.Equal("NOMBRAMIENTOS", hoja.Cell("G2").GetString());
                Assert.Equal("G2:J2", hoja.Cell("G2").MergedRange().RangeAddress.ToString());
                Assert.Single(hoja.Pictures);
                // Header row 5 holds twenty column names from A to T, and the data starts on row
                // 6.
                Assert.Equal("Id Codigo Nombre Categoria Cargo Departamento Adscripcion SalarioD SalarioM Edad Edo_Civil Originario No_Casa Calle Colonia CURP RFC FechaN FechaA DepartamentoCo",
                    string.Join(" ", hoja.Range("A5:T5").Cells().Select(c => c.GetString())));
                // There is one sheet row for each table row after the five top rows: with 30 rows
                // in the table, the last used row is 35.
                Assert.Equal(5 + Bd.Contar("nombramientos"), hoja.LastRowUsed().RowNumber());
                var propias = hoja.Rows(6, hoja.LastRowUsed().RowNumber())
                    .Where(r => r.Cell("C").GetString().StartsWith("zq"))
                    .Select(r => string.Join("|", new[] { "A", "B", "C", "E", "T" }.Select(c => r.Cell(c).GetString())));
                // Columns A, B, C, E and T carry Id, Codigo, Nombre, Cargo and DepartamentoCo, as
                // the header names them.
                Assert.Equal(new[] { "900001|101|zqAna Lopez|Auxiliar|Nominas", "900002|102|zqBruno Diaz|Jefe|Soporte" }, propias);
                // The last data row has a border as well, so the table's border reaches its end.
                Assert.Equal(XLBorderStyleValues.Thin, hoja.LastRowUsed().Cell("T").Style.Border.BottomBorder);
            }
        }

        [Fact]
        public void ReporteExcelSinLaTablaDevuelveSuConexion()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logos", "Logo.jpg"), @"C:\Logos\Logo.jpg", true);
            Bd.Ejecutar("RENAME TABLE nombramientos TO nombramientos_fuera");
            try
            {
                using (var pantalla = new Nombramiento())
                {
                    pantalla.Show();
                    // The pools are emptied after Show, so a connection kept by a failed click
                    // shows up as new against this snapshot.
                    MySqlConnection.ClearAllPools();
                    var abiertas = Bd.Conexiones();
                    for (int n = 0; n < 3; n++)
                    {
                        // The MySqlException from the missing table comes out of PerformClick.
                        // With three clicks, a connection kept on each failure shows as several
                        // new ones.
                        Assert.Throws<MySqlException>(() => ((Button)pantalla.Controls["btnExcel"]).PerformClick());
                    }
                    Assert.Empty(Bd.Conexiones().Except(abiertas));
                }
            }
            finally
            {
                // Restored before Dispose runs, because Dispose deletes the test rows from
                // nombramientos under its own name.
                Bd.Ejecutar("RENAME TABLE nombramientos_fuera TO nombramientos");
            }
        }

        [Fact]
        public void VacantesAbrePorPosicionConLaFechaDeHoy()
        {
            using (var pantalla = new NuevoDGV())
            {
                pantalla.Show();
                // Both sides use the current culture's long date pattern, so the check holds
                // whatever the machine's culture.
                Assert.Equal(DateTime.Now.ToString("D"), pantalla.Controls["label1"].Text);
                var grid = (DataGridView)pantalla.Controls["DGVVacante"];
                Assert.Equal(Bd.Contar("vacantes"), grid.Rows.Count);
                // Secretaria (Posicion 5) comes before Chofer (20). That is numeric order, since
                // '20' sorts before '5' as text, and not Id order, since Secretaria has the higher
                // Id.
                Assert.Equal(new[] { "zqSecretaria|5|10", "zqChofer|20|15" },
                    Propias(grid, "puestoDataGridViewTextBoxColumn", "posicionDataGridViewTextBoxColumn", "diaServirDataGridViewTextBoxColumn"));
            }
        }

        [Fact]
        public void VacantesBuscaConElBoton()
        {
            using (var pantalla = new NuevoDGV())
            {
                pantalla.Show();
                pantalla.Controls["txtCampo"].Text = "zqChof";
                ((Button)pantalla.Controls["button1"]).PerformClick();
                var grid = (DataGridView)pantalla.Controls["DGVVacante"];
                // One row in all, so no other row of the whole table matches 'zqChof'.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(new[] { "zqChofer|20|15" },
                    Propias(grid, "puestoDataGridViewTextBoxColumn", "posicionDataGridViewTextBoxColumn", "diaServirDataGridViewTextBoxColumn"));
            }
        }

        private static void Pulsar(Control control, char tecla)
        {
            // OnKeyPress is protected, so reflection calls it to raise KeyPress as a typed key
            // would, without a keyboard or a message loop.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyPressEventArgs(tecla) });
        }

        /// <summary>
        /// The tests' own rows of a grid, in its order, each as the given columns' cells joined by |.
        /// </summary>
        private static string[] Propias(DataGridView grid, string primera, params string[] otras)
        {
            // Convert.ToString turns an empty cell into an empty string, so rows with null cells
            // are skipped instead of throwing.
            return grid.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToString(r.Cells[primera].Value).StartsWith("zq"))
                .Select(r => string.Join("|", new[] { primera }.Concat(otras).Select(c => Convert.ToString(r.Cells[c].Value))))
                .ToArray();
        }
    }
}
