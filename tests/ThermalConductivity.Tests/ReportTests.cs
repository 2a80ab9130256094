/*
 * Exports every report, Excel and PDF, for the chosen and for all pipes, tanks and resistive lines
 * of one opened project, and checks each file holds the expected headings and figures. Export
 * answers the save dialog and then the message that follows one menu click; Xlsx and Pdf read the
 * written file back as text, the latter by running the external pdftotext program. It ends by
 * checking that a report saved over an earlier file replaces it.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using ThermalConductivity.Projects;
using Xunit;

namespace ThermalConductivity.Tests
{
    public class ReportTests
    {
        static string Export(MainWindow window, string item, string dialog, string extension)
        {
            // Item name plus a Guid gives each export its own file; two answers are queued, the
            // path into the save dialog and OK for the window after it.
            string path = Path.Combine(Path.GetTempPath(), item + "-" + System.Guid.NewGuid() + extension);
            Dialog.Answer(Dialog.File(window.Get<SaveFileDialog>(dialog), path), Dialog.Result(DialogResult.OK));
            window.Click(item);
            return path;
        }

        static string Xlsx(string path)
        {
            using (var workbook = new XLWorkbook(path))
                return string.Join("\n", workbook.Worksheets.SelectMany(x => x.CellsUsed()).Select(x => x.GetString()));
        }

        static string Pdf(string path)
        {
            // "-" makes pdftotext write to standard output, read as UTF-8 so Cyrillic survives;
            // whitespace runs collapse to one space so phrases broken across lines still match.
            var info = new ProcessStartInfo("pdftotext", $"-enc UTF-8 \"{path}\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using (var process = Process.Start(info))
                return System.Text.RegularExpressions.Regex.Replace(process.StandardOutput.ReadToEnd(), @"\s+", " ");
        }

        [Fact]
        public void EachReportWritesItsFile()
        {
            var project = new Project { ProjectName = "Отчеты", Customer = "Заказчик" };
            project.Pipes.Add(new Pipe { Diameter = 57, Thickness = 50, MaintainedTemperature = 5, MinEnvironmentTemperature = -40 });
            project.Tanks.Add(new Tank { Diameter = 2, Height = 3, Thickness = 50, MaintainedTemperature = 30 });
            project.Resistives.Add(new Resistive { Diameter = 57, Thickness = 50, Length = 100, MaintainedTemperature = 5, MinEnvironmentTemperature = -40 });
            using (var window = MainWindow.Open(project))
            {
                var pipe = new[] { "Теплотехнический расчет трубопровода", "Тип", "Труба стальная бесшовная", "13,95 Вт/м", "НТКэ 17" };
                var tank = new[] { "Теплотехнический расчет емкости", "Цилиндрическая вертикальная", "753,98 Вт/м", "25,13 м²", "НТКэ 17" };
                var res = new[] { "Теплотехнический расчет трубопровода", "Кол-во плеч обогрева", "РК 200", "Линия", "37,36 °C" };
                foreach (var (item, figures) in new[] {
                    ("toolStripMenuItemReportsChosenPipes", pipe), ("toolStripMenuItemReportsAllPipes", pipe),
                    ("toolStripMenuItemReportsChosenTank", tank), ("toolStripMenuItemReportsAllTanks", tank),
                    ("toolStripMenuItemReportsChosenRes", res), ("toolStripMenuItemReportsAllRes", res) })
                {
                    string text = Xlsx(Export(window, item, "exportXlsxFileDialog", ".xlsx"));
                    // Besides its own figures, each report must name the project and customer and
                    // contain «Результаты».
                    Assert.All(figures.Concat(new[] { "Отчеты", "Заказчик", "Результаты" }), x => Assert.Contains(x, text));

                    // The PDF item name is derived from the Excel one:
                    // toolStripMenuItemReportsChosenPipes becomes
                    // toolStripMenuItemReportsHeatEngineeringChosenPipe, and the rest only gain
                    // HeatEngineering.
                    string pdfItem = item.Replace("Reports", "ReportsHeatEngineering").Replace("ChosenPipes", "ChosenPipe");
                    text = Pdf(Export(window, pdfItem, "exportPdfFileDialog", ".pdf"));
                    Assert.All(figures.Concat(new[] { "Отчеты", "Заказчик", "Результаты" }), x => Assert.Contains(x, text));
                }

                // A report written over the file of an earlier one (the dialog's overwrite question
                // answered beforehand) replaces it.
                string path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".pdf");
                // Without the overwrite prompt the second export needs only the same two answers.
                window.Get<SaveFileDialog>("exportPdfFileDialog").OverwritePrompt = false;
                foreach (var item in new[] { "toolStripMenuItemReportsHeatEngineeringChosenPipe", "toolStripMenuItemReportsHeatEngineeringChosenTank" })
                {
                    Dialog.Answer(Dialog.File(window.Get<SaveFileDialog>("exportPdfFileDialog"), path), Dialog.Result(DialogResult.OK));
                    window.Click(item);
                }
                // The file holds the tank heading from the later export.
                Assert.Contains(tank[0], Pdf(path));

                // Figures missing from a result are left blank in the report.
                PdfProvider.Export(new PipeResult(project.Pipes[0]), project, path);
                Assert.Contains("Нагревательный кабель", Pdf(path));
                PdfProvider.Export(new TankResult(project.Tanks[0]), project, path);
                Assert.Contains("Нагревательный кабель", Pdf(path));
            }
        }
    }
}
