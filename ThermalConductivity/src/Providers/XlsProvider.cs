/*
 * Writes calculation results to an XLSX workbook with ClosedXML, one worksheet per result, named
 * by its position. The result's type picks the sheet title and the PdfProvider methods that give
 * its project, input and result rows as string arrays. Fill lays these out in order: the title,
 * the project rows, a bold input heading, the input rows, a bold results heading and the result
 * rows. Each block starts at the next free row returned by AddRows. The workbook is saved once
 * every sheet is filled.
 */
using System.Collections.Generic;
using ClosedXML.Excel;
using ThermalConductivity.Projects;

namespace ThermalConductivity.Providers
{
    /// <summary>
    /// Экспорт расчетов в XLSX: the blocks of the PDF report (title, project data, input values,
    /// results), one sheet per object.
    /// </summary>
    public static class XlsProvider
    {
        /// <summary>
        /// A single result takes the same path and yields a one-sheet workbook.
        /// </summary>
        public static void Export(Result result, Project project, string path) => ExportAll(new[] { result }, project, path);

        public static void ExportAll(IEnumerable<Result> results, Project project, string path)
        {
            using (var workbook = new XLWorkbook())
            {
                foreach (var result in results)
                {
                    // The name is the count before adding plus one, so sheets are named 1, 2, 3 in
                    // the order of the results.
                    var sheet = workbook.Worksheets.Add((workbook.Worksheets.Count + 1).ToString());
                    // The sheet is added before the type is matched, so a result of another type
                    // leaves an empty sheet.
                    switch (result)
                    {
                        case PipeResult r:
                            Fill(sheet, "Теплотехнический расчет трубопровода", PdfProvider.GetMainValues(r.Object as Pipe, project),
                                "Входные параметры", PdfProvider.GetInputValues(r.Object as Pipe), PdfProvider.GetResultValues(r));
                            break;
                        case TankResult r:
                            // Only the tank's input values also need the result object.
                            Fill(sheet, "Теплотехнический расчет емкости", PdfProvider.GetMainValues(r.Object as Tank, project),
                                "Исходные данные параметры", PdfProvider.GetInputValues(r.Object as Tank, r), PdfProvider.GetResultValues(r));
                            break;
                        case ResistiveResult r:
                            Fill(sheet, "Теплотехнический расчет трубопровода", PdfProvider.GetMainValues(r.Object as Resistive, project),
                                "Входные параметры", PdfProvider.GetInputValues(r.Object as Resistive), PdfProvider.GetResultValues(r));
                            break;
                    }
                }
                workbook.SaveAs(path);
            }
        }

        private static void Fill(IXLWorksheet sheet, string title, string[][] main, string inputTitle, string[][] input, string[][] results)
        {
            int row = 1;
            sheet.Cell(row, 1).Value = title;
            sheet.Cell(row, 1).Style.Font.Bold = true;
            sheet.Cell(row, 1).Style.Font.FontSize = 16;
            // The title spans the first five columns, the same columns fitted to contents at the
            // end.
            sheet.Range(row, 1, row, 5).Merge();
            // Adding 2 leaves one blank row below the title, so the project rows start at row 3.
            row = AddRows(sheet, main, row + 2);
            // The '_' prefix makes AddRows print the heading in bold; the +1 leaves a blank row
            // before it.
            row = AddRows(sheet, new[] { new[] { "_" + inputTitle } }, row + 1);
            row = AddRows(sheet, input, row);
            row = AddRows(sheet, new[] { new[] { "_Результаты" } }, row + 1);
            AddRows(sheet, results, row);
            // Widths are fitted only after all rows exist, so every value counts toward its
            // column's width.
            sheet.Columns(1, 5).AdjustToContents();
        }

        /// <summary>
        /// Writes the rows from the given row on and returns the next free row. As in the PDF, a
        /// value that starts with '_' is a heading: the underscores are dropped and it is bold.
        /// </summary>
        private static int AddRows(IXLWorksheet sheet, string[][] values, int row)
        {
            foreach (var line in values)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    var cell = sheet.Cell(row, i + 1);
                    // A null value is written unchanged and stays plain; Replace removes every
                    // underscore, so "_Результаты" becomes "Результаты".
                    bool heading = line[i] != null && line[i].StartsWith("_");
                    cell.Value = heading ? line[i].Replace("_", "") : line[i];
                    cell.Style.Font.Bold = heading;
                }
                // Each line takes exactly one row whatever its length; an empty array returns the
                // starting row unchanged.
                row++;
            }
            return row;
        }
    }
}
