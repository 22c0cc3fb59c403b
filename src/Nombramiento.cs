/*
 * Lists nombramiento records in a read-only grid and exports the nombramientos table to an Excel
 * workbook. The grid is filled through CtrlNombramiento.consulta, first with null when the form is
 * built and then with the text box contents on each text change. The Excel button works apart from
 * the grid: it reads every row of the table from MySQL with its own query, so the filter text has
 * no effect on the export. The workbook is saved in the working directory and then copied into the
 * user's Personal folder.
 */
using MySql.Data.MySqlClient;
using SpreadsheetLight;
using SpreadsheetLight.Drawing;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sistema
{
    public partial class Nombramiento : Form
    {
        public Nombramiento()
        {
            // Must run before cargarTabla, which assigns to dataGridView1, a control this call
            // creates.
            InitializeComponent();
            // The first listing passes null, so what is shown before any typing depends on how
            // consulta treats a null filter.
            cargarTabla(null);

        }

        private void txtCampo_TextChanged(object sender, EventArgs e)
        {
            // Fires on every change to the text, so each typed or deleted character builds a new
            // CtrlNombramiento and runs consulta again.
            cargarTabla(txtCampo.Text);
        }
        private void cargarTabla(String dato)
        {
            CtrlNombramiento cn = new CtrlNombramiento();
            // The designer turns off AutoGenerateColumns, so the new source is shown through the
            // designer's columns, matched by their DataPropertyName.
            dataGridView1.DataSource = cn.consulta(dato);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            #region INGRESO DE DATOS AL FORMATO
            SLDocument sl = new SLDocument();
            String Ruta = @"C:\Logos\Logo.jpg";
            // The logo comes from a fixed absolute path; if the file is missing, the Bitmap
            // constructor throws and no workbook is made.
            var image = new Bitmap(Ruta);
            byte[] imgBytes;
            using (var ms = new MemoryStream())
            {
                // The image is re-encoded as PNG so the bytes match the ImagePartType.Png given to
                // SLPicture. MemoryStream.ToArray still returns the data after Close.
                image.Save(ms, ImageFormat.Png);
                image.Dispose();
                ms.Close();
                imgBytes = ms.ToArray();
            }
            var NPicture = new SLPicture(imgBytes, DocumentFormat.OpenXml.Packaging.ImagePartType.Png);
            // Puts the picture at the sheet's top-left corner and scales it to 100 by 80 pixels.
            NPicture.SetPosition(0, 0);
            NPicture.ResizeInPixels(100, 80);
            sl.InsertPicture(NPicture);

            #region Titulo
            sl.SetCellValue("G2", "NOMBRAMIENTOS");
            SLStyle estiloTitulo = sl.CreateStyle();
            estiloTitulo.Font.FontName = "Arial";
            estiloTitulo.Font.FontSize = 14;
            estiloTitulo.Font.Bold = true;
            sl.SetCellStyle("G2", estiloTitulo);
            #endregion

            // The title's style is set on G2 before G2 to J2 are merged into one cell.
            sl.MergeWorksheetCells("G2", "J2");
            // Rows 1 to 4 hold the 80-pixel logo and the title in G2, so the header goes on row 5.
            // iRow moves down with each record while iRowEncabezado keeps the header row.
            int iRow = 5;
            int iRowEncabezado = iRow;
            sl.RenameWorksheet(SLDocument.DefaultFirstSheetName, "BD Nombramientos XYZ");
            sl.SetCellValue("A" + iRow, "Id");
            sl.SetCellValue("B" + iRow, "Codigo");
            sl.SetCellValue("C" + iRow, "Nombre");
            sl.SetCellValue("D" + iRow, "Categoria");
            sl.SetCellValue("E" + iRow, "Cargo");
            sl.SetCellValue("F" + iRow, "Departamento");
            sl.SetCellValue("G" + iRow, "Adscripcion");
            sl.SetCellValue("H" + iRow, "SalarioD");
            sl.SetCellValue("I" + iRow, "SalarioM");
            sl.SetCellValue("J" + iRow, "Edad");
            sl.SetCellValue("K" + iRow, "Edo_Civil");
            sl.SetCellValue("L" + iRow, "Originario");
            sl.SetCellValue("M" + iRow, "No_Casa");
            sl.SetCellValue("N" + iRow, "Calle");
            sl.SetCellValue("O" + iRow, "Colonia");
            sl.SetCellValue("P" + iRow, "CURP");
            sl.SetCellValue("Q" + iRow, "RFC");
            sl.SetCellValue("R" + iRow, "FechaN");
            sl.SetCellValue("S" + iRow, "FechaA");
            sl.SetCellValue("T" + iRow, "DepartamentoCo");
            SLStyle estiloEncabezado = sl.CreateStyle();
            estiloEncabezado.Font.FontName = "Arial";
            estiloEncabezado.Font.FontSize = 12;
            estiloEncabezado.Font.Bold = true;
            estiloEncabezado.Font.FontColor = Color.White;
            estiloEncabezado.Fill.SetPattern(DocumentFormat.OpenXml.Spreadsheet.PatternValues.Solid, Color.DarkOrange, Color.DarkOrange);
            sl.SetCellStyle("A" + iRow, "T" + iRow, estiloEncabezado);

            // The selected columns are in the same order as the headers in A to T, one column
            // each.
            String consulta = "SELECT Id, Codigo, Nombre, Categoria, Cargo, Departamento, Adscripcion, SalarioD, SalarioM, Edad,  Edo_Civil, Originario, No_Casa, Calle, Colonia, CURP, RFC, FechaN, FechaA, DepartamentoCo FROM nombramientos";
            using (var con = new Conexion1().conexion())
            {
                con.Open();
                MySqlDataReader dr = new MySqlCommand(consulta, con).ExecuteReader();

                // iRow is increased before each record is written, so the first record goes on row
                // 6 and the nth on row 5 + n.
                while (dr.Read())
                {
                    iRow++;
                    // ToString stores every value as text, so salaries, ages and dates become text
                    // cells. A NULL column gives DBNull, which becomes empty text.
                    sl.SetCellValue("A" + iRow, dr["Id"].ToString());
                    sl.SetCellValue("B" + iRow, dr["Codigo"].ToString());
                    sl.SetCellValue("C" + iRow, dr["Nombre"].ToString());
                    sl.SetCellValue("D" + iRow, dr["Categoria"].ToString());
                    sl.SetCellValue("E" + iRow, dr["Cargo"].ToString());
                    sl.SetCellValue("F" + iRow, dr["Departamento"].ToString());
                    sl.SetCellValue("G" + iRow, dr["Adscripcion"].ToString());
                    sl.SetCellValue("H" + iRow, dr["SalarioD"].ToString());
                    sl.SetCellValue("I" + iRow, dr["SalarioM"].ToString());
                    sl.SetCellValue("J" + iRow, dr["Edad"].ToString());
                    sl.SetCellValue("K" + iRow, dr["Edo_Civil"].ToString());
                    sl.SetCellValue("L" + iRow, dr["Originario"].ToString());
                    sl.SetCellValue("M" + iRow, dr["No_Casa"].ToString());
                    sl.SetCellValue("N" + iRow, dr["Calle"].ToString());
                    sl.SetCellValue("O" + iRow, dr["Colonia"].ToString());
                    sl.SetCellValue("P" + iRow, dr["CURP"].ToString());
                    sl.SetCellValue("Q" + iRow, dr["RFC"].ToString());
                    sl.SetCellValue("R" + iRow, dr["FechaN"].ToString());
                    sl.SetCellValue("S" + iRow, dr["FechaA"].ToString());
                    sl.SetCellValue("T" + iRow, dr["DepartamentoCo"].ToString());
                }
                con.Close();
            }


            #endregion

            #region Estilo de Los datos

            SLStyle estiloBordes = sl.CreateStyle();
            estiloBordes.Border.LeftBorder.BorderStyle = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin;
            estiloBordes.Border.LeftBorder.Color = Color.Black;
            estiloBordes.Border.TopBorder.BorderStyle = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin;
            estiloBordes.Border.RightBorder.BorderStyle = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin;
            estiloBordes.Border.BottomBorder.BorderStyle = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin;
            // The border range runs from iRowEncabezado, the header row 5, to iRow, now the last
            // data row. Three records give A5:T8; with no records only the header row A5:T5 gets
            // borders.
            sl.SetCellStyle("A" + iRowEncabezado, "T" + iRow, estiloBordes);
            #endregion

            // Runs after all values are written, so column widths fit both the headers and the
            // data.
            sl.AutoFitColumn("A", "T");
            // A relative name, so the file is saved in the process's current working directory.
            sl.SaveAs("Nombramientos.xlsx");

            #region Guardo en documentos
            try
            {
                string fileName = "Nombramientos.xlsx";
                string targetPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
                // File.Copy without the overwrite flag throws IOException when the target file
                // already exists.
                File.Copy(fileName, targetPath);
            }
            catch (IOException)
            {
                string fileName = "Nombramientos.xlsx";
                string targetPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
                // The handler deletes the existing copy and copies again. Any other IOException
                // also lands here, and an exception from this second attempt is not caught.
                File.Delete(targetPath);
                File.Copy(fileName, targetPath);
            }
            #endregion

            MessageBox.Show("Archivo Generado", "Gracias, Excelente Dia!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

        }
    }
}
