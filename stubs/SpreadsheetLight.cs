// Stand-in for SpreadsheetLight, which NuGet does not serve here: only the members that
// Nombramiento.btnExcel_Click calls, each handing its work on to ClosedXML.
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SpreadsheetLight.Drawing;
using System;
using Color = System.Drawing.Color;
using System.IO;

namespace SpreadsheetLight
{
    /// <summary>
    /// A workbook of one worksheet; every call works on that sheet.
    /// </summary>
    public class SLDocument
    {
        public const string DefaultFirstSheetName = "Sheet1";

        private readonly XLWorkbook libro = new XLWorkbook();
        private readonly IXLWorksheet hoja;

        public SLDocument()
        {
            hoja = libro.AddWorksheet(DefaultFirstSheetName);
        }

        public SLStyle CreateStyle()
        {
            return new SLStyle();
        }

        /// <summary>
        /// The value is kept as text, as given.
        /// </summary>
        public void SetCellValue(string celda, string valor)
        {
            hoja.Cell(celda).SetValue(valor);
        }

        public void SetCellStyle(string celda, SLStyle estilo)
        {
            SetCellStyle(celda, celda, estilo);
        }

        public void SetCellStyle(string inicio, string fin, SLStyle estilo)
        {
            estilo.Aplicar(hoja.Range(inicio, fin).Style);
        }

        public void MergeWorksheetCells(string inicio, string fin)
        {
            hoja.Range(inicio, fin).Merge();
        }

        /// <summary>
        /// SpreadsheetLight's RenameWorksheet returns a bool, which is false when no sheet has the
        /// current name. This one returns nothing, and ClosedXML throws when no sheet has that
        /// name.
        /// </summary>
        public void RenameWorksheet(string actual, string nuevo)
        {
            libro.Worksheet(actual).Name = nuevo;
        }

        public void InsertPicture(SLPicture imagen)
        {
            // SpreadsheetLight reads a fractional position as part-way into the row or column, so
            // 2.5 is halfway through the third row. The int casts here drop the fraction, so the
            // picture always starts at a cell's top-left corner.
            var dibujo = hoja.AddPicture(new MemoryStream(imagen.Datos), SLStyle.Convertir<XLPictureFormat>(imagen.Tipo))
                .MoveTo(hoja.Cell((int)imagen.Fila + 1, (int)imagen.Columna + 1));
            if (imagen.Ancho > 0)
            {
                dibujo.WithSize(imagen.Ancho, imagen.Alto);
            }
        }

        public void AutoFitColumn(string inicio, string fin)
        {
            hoja.Columns(inicio + ":" + fin).AdjustToContents();
        }

        public void SaveAs(string ruta)
        {
            libro.SaveAs(ruta);
        }
    }

    /// <summary>
    /// Holds only what the caller sets, so applying it leaves every other part of a cell's style
    /// as it was.
    /// </summary>
    public class SLStyle
    {
        public SLFont Font { get; } = new SLFont();
        public SLFill Fill { get; } = new SLFill();
        public SLBorder Border { get; } = new SLBorder();

        internal void Aplicar(IXLStyle estilo)
        {
            if (Font.FontName != null) estilo.Font.FontName = Font.FontName;
            if (Font.FontSize != null) estilo.Font.FontSize = Font.FontSize.Value;
            if (Font.Bold != null) estilo.Font.Bold = Font.Bold.Value;
            if (Font.FontColor != null) estilo.Font.FontColor = XLColor.FromColor(Font.FontColor.Value);
            if (Fill.Patron != null)
            {
                estilo.Fill.PatternType = Convertir<XLFillPatternValues>(Fill.Patron);
                // A solid fill shows the foreground colour, which ClosedXML keeps as the background.
                estilo.Fill.BackgroundColor = XLColor.FromColor(Fill.Patron == PatternValues.Solid ? Fill.Frente : Fill.Fondo);
                estilo.Fill.PatternColor = XLColor.FromColor(Fill.Frente);
            }
            var borde = estilo.Border;
            if (Border.LeftBorder.BorderStyle != null) borde.LeftBorder = Convertir<XLBorderStyleValues>(Border.LeftBorder.BorderStyle);
            if (Border.LeftBorder.Color != null) borde.LeftBorderColor = XLColor.FromColor(Border.LeftBorder.Color.Value);
            if (Border.TopBorder.BorderStyle != null) borde.TopBorder = Convertir<XLBorderStyleValues>(Border.TopBorder.BorderStyle);
            if (Border.TopBorder.Color != null) borde.TopBorderColor = XLColor.FromColor(Border.TopBorder.Color.Value);
            if (Border.RightBorder.BorderStyle != null) borde.RightBorder = Convertir<XLBorderStyleValues>(Border.RightBorder.BorderStyle);
            if (Border.RightBorder.Color != null) borde.RightBorderColor = XLColor.FromColor(Border.RightBorder.Color.Value);
            if (Border.BottomBorder.BorderStyle != null) borde.BottomBorder = Convertir<XLBorderStyleValues>(Border.BottomBorder.BorderStyle);
            if (Border.BottomBorder.Color != null) borde.BottomBorderColor = XLColor.FromColor(Border.BottomBorder.Color.Value);
        }

        // The Open XML and ClosedXML enumerations name their values alike.
        internal static T Convertir<T>(Enum valor)
        {
            return (T)Enum.Parse(typeof(T), valor.ToString());
        }
    }

    public class SLFont
    {
        public string FontName { get; set; }
        public double? FontSize { get; set; }
        public bool? Bold { get; set; }
        public Color? FontColor { get; set; }
    }

    public class SLFill
    {
        internal PatternValues? Patron;
        internal Color Frente, Fondo;

        public void SetPattern(PatternValues patron, Color frente, Color fondo)
        {
            Patron = patron;
            Frente = frente;
            Fondo = fondo;
        }
    }

    public class SLBorder
    {
        public SLBorderProperties LeftBorder { get; } = new SLBorderProperties();
        public SLBorderProperties TopBorder { get; } = new SLBorderProperties();
        public SLBorderProperties RightBorder { get; } = new SLBorderProperties();
        public SLBorderProperties BottomBorder { get; } = new SLBorderProperties();
    }

    public class SLBorderProperties
    {
        public BorderStyleValues? BorderStyle { get; set; }
        public Color? Color { get; set; }
    }
}

namespace SpreadsheetLight.Drawing
{
    public class SLPicture
    {
        internal readonly byte[] Datos;
        internal readonly ImagePartType Tipo;
        internal double Fila, Columna;
        internal int Ancho, Alto;

        public SLPicture(byte[] datos, ImagePartType tipo)
        {
            Datos = datos;
            Tipo = tipo;
        }

        /// <summary>
        /// The top-left corner, as the row and column counted from 0.
        /// </summary>
        public void SetPosition(double fila, double columna)
        {
            Fila = fila;
            Columna = columna;
        }

        public void ResizeInPixels(int ancho, int alto)
        {
            Ancho = ancho;
            Alto = alto;
        }
    }
}
