/*
 * Builds PDF calculation reports with iTextSharp for pipe, tank and resistive heating results and
 * writes them to a file path. The public Export checks the runtime type of a result and passes it
 * to a type-specific overload. ExportAll does the same for a list of one kind and puts each result
 * on its own pages. Each report is a heading with a logo, a project-details table, then input and
 * result tables under plain headings. The GetMainValues, GetInputValues and GetResultValues
 * builders produce string grids, Combine joins two two-column halves into five columns, and
 * GetMainInfoTable or GetInfoTable turn a grid into a styled table. A leading underscore in cell
 * text marks a bold label, and the fonts, table width and cable-length table are static fields
 * shared by all calls.
 */
using System;
using System.Linq;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using System.Collections.Generic;

using ThermalConductivity.Projects;
using ThermalConductivity.Models;

namespace ThermalConductivity
{
    /// <summary>
    /// Every member is static, so the fonts and lookup table below are built once and shared by
    /// every report written in the process.
    /// </summary>
    static class PdfProvider
    {
        /// <summary>
        /// Used as WidthPercentage, so every table spans the full width between the page margins.
        /// </summary>
        private static int tableWidth = 100;

        /// <summary>
        /// Font is loaded from the system's font folder with IDENTITY_H so Cyrillic text renders; if
        /// arial.ttf is absent, the static initializer throws and the whole class becomes unusable.
        /// </summary>
        private static BaseFont baseFont = BaseFont.CreateFont(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"), BaseFont.IDENTITY_H, false);
        /// <summary>
        /// Black colour for the two bold fonts; mainFont is built without a colour argument.
        /// </summary>
        private static BaseColor baseColor = new BaseColor(System.Drawing.Color.Black);

        /// <summary>
        /// Font for the section headings produced by GetHeaderTable.
        /// </summary>
        private static Font mainHeaderFont = new Font(baseFont, 16, Font.BOLD, baseColor);
        /// <summary>
        /// Used for cells whose text began with '_'; it has the same size as mainFont and differs
        /// only in weight.
        /// </summary>
        private static Font headerFont = new Font(baseFont, 10, Font.BOLD, baseColor);
        /// <summary>
        /// Body text for every data cell before the design pass restyles the labels.
        /// </summary>
        private static Font mainFont = new Font(baseFont, 10, Font.NORMAL);

        /// <summary>
        /// Maps a heating-cable mark to the maximum length of cable, in metres, in one circuit,
        /// which is printed in the result tables. A lookup needs the exact key text, including the
        /// space before the number, and a mark not listed here leaves that row blank. The НТК and
        /// НТКэ entries with the same number hold the same lengths.
        /// </summary>
        private static Dictionary<string, int> MaxLength = new Dictionary<string, int>
        {
            {"НТК 10" ,184},
            {"НТК 17" ,146},
            {"НТК 25"  ,116},
            {"НТК 33" ,95},
            {"НТК 40" ,78},
            {"НТКэ 10" ,184},
            {"НТКэ 17" , 146},
            {"НТКэ 25" , 116},
            {"НТКэ 33" , 95},
            {"НТКэ 40" , 78},
            {"СТК 15", 175},
            {"СТК 30", 111},
            {"СТК 45", 77},
            {"СТК 60", 60},
            {"ВТК 15", 165},
            {"ВТК 30", 110},
            {"ВТК 45", 82},
            {"ВТК 60", 67},
            {"ВТК 80", 47} };

        /// <summary>
        /// Builds a borderless, full-width heading table. Without a logo it has one column holding
        /// the text, with 20 points above and 15 below. With a logo the vertical padding is dropped
        /// and the text shares a row with the image.
        /// </summary>
        private static PdfPTable GetHeaderTable(string text, bool containLogo)
        {
            PdfPCell cell = new PdfPCell(new Phrase(text, mainHeaderFont));
            cell.NoWrap = false;
            cell.PaddingTop = 20;
            cell.PaddingBottom = 15;
            cell.VerticalAlignment = Element.ALIGN_TOP;
            cell.Border = Rectangle.NO_BORDER;

            PdfPTable returnTable = new PdfPTable(1);
            returnTable.AddCell(cell);

            // With a logo, a new two-column table replaces the one-column table built above, so
            // only this branch's table is returned. The text cell is added again after its padding
            // changes, and the 100-point right padding keeps the text clear of the image.
            if (containLogo)
            {
                cell.PaddingTop = 0;
                cell.PaddingBottom = 0;
                cell.PaddingRight = 100;
                returnTable = new PdfPTable(2);
                returnTable.AddCell(cell);

                // The logo is a System.Drawing image resource; ImageConverter turns it into a byte
                // array that iTextSharp's Image.GetInstance can load.
                Image image = Image.GetInstance((byte[])new System.Drawing.ImageConverter().ConvertTo(ThermalConductivity.Properties.Resources.logo_white, typeof(byte[])));

                // Shrinks the image to fit inside 190 by 150 points while keeping its aspect
                // ratio.
                image.ScaleToFit(190, 150);

                var logoCell = new PdfPCell(image);
                logoCell.NoWrap = true;
                logoCell.PaddingTop = 0;
                logoCell.PaddingBottom = 0;
                logoCell.VerticalAlignment = Element.ALIGN_TOP;
                logoCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                logoCell.Border = Rectangle.NO_BORDER;

                returnTable.AddCell(logoCell);

                // Relative widths: the text takes 65 percent of the row and the logo takes 35.
                returnTable.SetWidths(new int[2] { 65, 35 });
            }

            returnTable.WidthPercentage = tableWidth;

            return returnTable;
        }

        /// <summary>
        /// Turns a grid of three-value rows into a table and styles it as the project-details
        /// block. Rows are built as PdfPRow objects and added straight to table.Rows rather than
        /// through AddCell, so each inner array fills exactly one row.
        /// </summary>
        private static PdfPTable GetMainInfoTable(string[][] CellsValues)
        {
            PdfPTable table = new PdfPTable(3);

            for (int i = 0; i < CellsValues.Length; i++)
            {
                PdfPCell[] row = new PdfPCell[3];

                // Each value becomes a cell in the plain body font; SetMainTableDesign restyles
                // the '_' labels afterwards.
                for (int j = 0; j < CellsValues[i].Length; j++)
                    row[j] = new PdfPCell(new Phrase(CellsValues[i][j], mainFont));

                table.Rows.Add(new PdfPRow(row));
            }

            return SetMainTableDesign(table);
        }

        /// <summary>
        /// Works like GetMainInfoTable but with five columns, matching the rows produced by
        /// Combine, and is styled by SetTableDesign.
        /// </summary>
        private static PdfPTable GetInfoTable(string[][] CellsValues)
        {
            PdfPTable table = new PdfPTable(5);

            for (int i = 0; i < CellsValues.Length; i++)
            {
                PdfPCell[] row = new PdfPCell[5];

                for (int j = 0; j < CellsValues[i].Length; j++)
                    row[j] = new PdfPCell(new Phrase(CellsValues[i][j], mainFont));

                table.Rows.Add(new PdfPRow(row));
            }

            return SetTableDesign(table);
        }

        /// <summary>
        /// Styles a five-column info table as two label/value pairs, labels left-aligned and values
        /// right-aligned, split by a narrow empty middle column. Every cell loses its border and
        /// gets 5 points of padding above and below. A cell whose text starts with '_' is rebuilt
        /// as a bold, non-wrapping label with every underscore removed, so "_Арматура" prints as
        /// "Арматура". A cell from GetRow with an empty value holds " ", which does not start with
        /// '_', so it stays plain.
        /// </summary>
        private static PdfPTable SetTableDesign(PdfPTable table)
        {
            foreach (var row in table.Rows)
            {
                var cells = row.GetCells();

                cells[0].HorizontalAlignment = Element.ALIGN_LEFT;
                cells[1].HorizontalAlignment = Element.ALIGN_RIGHT;
                //Пустой столбец
                cells[3].HorizontalAlignment = Element.ALIGN_LEFT;
                cells[4].HorizontalAlignment = Element.ALIGN_RIGHT;

                foreach (var cell in cells)
                {
                    cell.Border = Rectangle.NO_BORDER;
                    cell.PaddingTop = 5;
                    cell.PaddingBottom = 5;

                    // The first element of the phrase stands for the cell text. A phrase built
                    // from an empty string has no elements, so it reads as "".
                    var value = cell.Phrase.Count > 0 ? cell.Phrase[0].ToString() : "";
                    if (value != "" && value[0] == '_')
                    {
                        cell.Phrase[0] = new Phrase(value.Replace("_", ""), headerFont);
                        cell.NoWrap = true;
                    }

                }
            }
            table.WidthPercentage = tableWidth;
            // Relative widths summing to 96: each label column gets 30, each value column 16 and
            // the spacer 4.
            table.SetWidths(new int[5] { 30, 16, 4, 30, 16 });

            return table;
        }

        /// <summary>
        /// Styles the three-column project-details table: every cell is left-aligned and borderless
        /// with 2 points of vertical padding, and '_' labels become bold as in SetTableDesign. It
        /// then reads Rows[0], Rows[1] and the last row directly, so the table needs at least two
        /// rows; GetMainValues always supplies four.
        /// </summary>
        private static PdfPTable SetMainTableDesign(PdfPTable table)
        {

            foreach (var row in table.Rows)
            {
                var cells = row.GetCells();

                cells[0].HorizontalAlignment = Element.ALIGN_LEFT;
                cells[1].HorizontalAlignment = Element.ALIGN_LEFT;
                cells[2].HorizontalAlignment = Element.ALIGN_LEFT;

                foreach (var cell in cells)
                {
                    cell.Border = Rectangle.NO_BORDER;
                    cell.PaddingTop = 2;
                    cell.PaddingBottom = 2;

                    var value = cell.Phrase.Count > 0 ? cell.Phrase[0].ToString() : "";
                    if (value != "" && value[0] == '_')
                    {
                        cell.Phrase[0] = new Phrase(value.Replace("_", ""), headerFont);
                        cell.NoWrap = true;
                    }
                        
                }
            }

            // The first row, which holds the top labels, gets a top border width of 1 and 17
            // points of space above it.
            foreach (var cell in table.Rows[0].GetCells())
            {
                cell.BorderWidthTop = 1;
                cell.PaddingTop = 17;
            }

            // Extra space under the first value row separates it from the second row of labels.
            foreach (var cell in table.Rows[1].GetCells())
                cell.PaddingBottom = 20;

            // The last row gets a bottom border width of 1 and 17 points of space below it,
            // closing the block.
            foreach (var cell in table.Rows[table.Rows.Count - 1].GetCells())
            {
                cell.BorderWidthBottom = 1;
                cell.PaddingBottom = 17;
            }

                table.WidthPercentage = tableWidth;
            // Three equal relative widths, so each column takes a third of the table.
            table.SetWidths(new int[3] { 31, 31, 31 });

            return table;
        }

        /// <summary>
        /// Builds one label/value pair and appends the unit to the value after a space; for
        /// example, ("Длина", "12", "м") gives {"Длина", "12 м"}. An empty value drops the unit, so
        /// the value becomes " " rather than " м". A null value does not equal "", so it joins as
        /// empty text and the unit still prints, giving " м".
        /// </summary>
        private static string[] GetRow(string Head, string Value, string Dimension)
        {
            if (Value == "")
                Dimension = "";

            return new string[2] { Head, Value + " " + Dimension };
        }

        /// <summary>
        /// Joins two halves row by row into five-column rows: left label, left value, an empty
        /// spacer, right label and right value. Both halves need at least count rows of two entries
        /// each, which is why the builders pad the shorter side with blank GetRow("", "", "") rows.
        /// </summary>
        private static string[][] Combine(string[][] Left, string[][] Right, int count)
        {
            string[][] ret = new string[count][];

            for (int i = 0; i < count; i++)
                ret[i] = new string[] { Left[i][0], Left[i][1], "", Right[i][0], Right[i][1] };

            return ret;
        }

        /// <summary>
        /// Dispatches on the runtime type of result to the matching private overload. A result of
        /// any other type, or null, matches no case, so nothing is written and no file is created.
        /// </summary>
        public static void Export(Result result, Project project, string path)
        {
            switch (result)
            {
                case PipeResult r:
                    // Here r has the static type PipeResult, so overload resolution picks the
                    // PipeResult overload and this method does not call itself.
                    Export(r, project, path);
                    break;
                case TankResult r:
                    Export(r, project, path);
                    break;
                case ResistiveResult r:
                    Export(r, project, path);
                    break;
            }
        }

        /// <summary>
        /// Writes a single pipe report to path, replacing any existing file there, since
        /// FileMode.Create overwrites. The document must be bound to a writer before Open, and
        /// every Add must come between Open and Close.
        /// </summary>
        static void Export(PipeResult result, Project project, string path)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();

            // document.Close() leaves the FileStream open, so the using closes the file, also when
            // the report fails part-way.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();

                // The section order is fixed: a heading with the logo and the project details,
                // then the inputs and the results, each under its own plain heading.
                document.Add(GetHeaderTable("Теплотехнический расчет трубопровода", true));
                document.Add(GetMainInfoTable(GetMainValues(result.Object as Pipe, project)));

                document.Add(GetHeaderTable("Входные параметры", false));
                document.Add(GetInfoTable(GetInputValues(result.Object as Pipe)));

                document.Add(GetHeaderTable("Результаты", false));
                document.Add(GetInfoTable(GetResultValues(result)));

                document.NewPage();

                document.Close();
            }
        }

        /// <summary>
        /// Writes every pipe result into one PDF in list order. The NewPage after each result makes
        /// the next report start on a fresh page, and the single Close after the loop finishes the
        /// whole file.
        /// </summary>
        public static void ExportAll(List<PipeResult> results, Project project, string path)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();

            using (var stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();

                foreach (var result in results)
                {
                    document.Add(GetHeaderTable("Теплотехнический расчет трубопровода", true));
                    document.Add(GetMainInfoTable(GetMainValues(result.Object as Pipe, project)));

                    document.Add(GetHeaderTable("Входные параметры", false));
                    document.Add(GetInfoTable(GetInputValues(result.Object as Pipe)));

                    document.Add(GetHeaderTable("Результаты", false));
                    document.Add(GetInfoTable(GetResultValues(result)));

                    document.NewPage();
                }

                document.Close();
            }
        }

        /// <summary>
        /// Returns four rows of three. Rows 0 and 2 are labels marked with '_', which
        /// SetMainTableDesign makes bold, and rows 1 and 3 hold the matching project and pipe
        /// values. The date uses the "d" short-date pattern of the current culture.
        /// </summary>
        internal static string[][] GetMainValues(Pipe pipe, Project project)
        {
            string[][] values = new string[4][];
            values[0] = new string[] { "_Наименование проекта", "_Наименование линии", "_Объект" };
            values[1] = new string[] { project.ProjectName, pipe.Name, project.Object };
            values[2] = new string[] { "_Заказчик", "_Номер заявки", "_Дата" };
            values[3] = new string[] { project.Customer, project.OfferNumber, project.Date.ToString("d") };
            return values;
        }

        /// <summary>
        /// Builds 13 rows per half for the inputs table: pipe data, insulation and fittings on the
        /// left, and temperatures and supply voltage on the right. The type and insulation
        /// descriptions come from the Local collections of AppContext.db, matched on the pipe's
        /// Type and Material codes.
        /// </summary>
        internal static string[][] GetInputValues(Pipe pipe)
        {
            int count = 13;
            string[][] left = new string[count][];
            string[][] rigth = new string[count][];

            //Values
            string Type = AppContext.db.PipeTypes.Local.FirstOrDefault(x => x.Type == pipe.Type).Description;
            string TIType = AppContext.db.ThermalInsulations.Local.FirstOrDefault(x => x.InsulationType == pipe.Material).Description;

            // Section labels have empty values, so GetRow leaves them without a unit and the '_'
            // prefix turns them into bold headings.
            left[0] = GetRow("_Данные по трубопроводу", "", "");
            left[1] = GetRow("Тип", Type, "");
            left[2] = GetRow("Диаметр", string.Format("{0}", pipe.Diameter), "мм");
            left[3] = GetRow("Длина", string.Format("{0}", pipe.Length), "м");

            left[4] = GetRow("_Теплоизоляция", "", "");
            left[5] = GetRow("Тип изоляции", TIType ?? "", "");
            left[6] = GetRow("Толщина изоляции", string.Format("{0}", pipe.Thickness), "мм");
            left[7] = GetRow("Коэффициент теплопроводности", string.Format("{0}", pipe.ConductivityCoefficient), "");
            left[8] = GetRow("Коэффициент запаса", string.Format("{0}", pipe.CoefficientOfStock), "");

            left[9] = GetRow("_Арматура", "", "");
            left[10] = GetRow("Задвижки", string.Format("{0}", pipe.Latches), "шт");
            left[11] = GetRow("Фланцы", string.Format("{0}", pipe.Flanges), "шт");
            left[12] = GetRow("Опоры", string.Format("{0}", pipe.Footing), "шт");



            rigth[0] = GetRow("_Данные по температуре", "", "");
            rigth[1] = GetRow("Поддерживаемая температура", string.Format("{0}", pipe.MaintainedTemperature), "°C");
            rigth[2] = GetRow("Максимальная допустимая температура продукта", string.Format("{0}", pipe.MaxProductTemperature), "°C");
            rigth[3] = GetRow("Минимальная температура пуска", string.Format("{0}", pipe.StartTemperature), "°C");
            rigth[4] = GetRow("Максимальная температура воздействия (пропарка)", string.Format("{0}", pipe.MaxExplosureTemperature), "°C");
            rigth[5] = GetRow("Минимальная температура окр. среды", string.Format("{0}", pipe.MinEnvironmentTemperature), "°C");
            rigth[6] = GetRow("Максимальная температура окр. среды", string.Format("{0}", pipe.MaxEnvironmentTemperature), "°C");
            // The supply voltage is the fixed text "220" with no unit.
            rigth[7] = GetRow("Напряжение питания", "220", "");
            // Five blank rows pad the right half to the 13 rows that Combine reads.
            rigth[8] = GetRow("", "", "");
            rigth[9] = GetRow("", "", "");
            rigth[10] = GetRow("", "", "");
            rigth[11] = GetRow("", "", "");
            rigth[12] = GetRow("", "", "");

            return Combine(left, rigth, count);
        }

        /// <summary>
        /// Builds the six-row results table for a pipe. The extra cable for latches, flanges and
        /// footings comes from per-diameter coefficients and the thread count, and the cable left
        /// for the pipe itself is the total length minus those three.
        /// </summary>
        internal static string[][] GetResultValues(PipeResult result)
        {
            int count = 6;
            string[][] left = new string[count][];
            string[][] rigth = new string[count][];

            // The pipe's diameter is first matched to a Diameters entry, whose Id then selects the
            // coefficient row. First throws if either lookup finds nothing, so the diameter must
            // appear in both collections.
            var coef = AppContext.db.FittingStocksCoeffitients.Local.First(x => x.DiameterId == AppContext.db.Diameters.Local.First(z => z.Value == (result.Object as Pipe).Diameter).Id);

            // Extra cable per fitting type = count × per-fitting coefficient × thread count. For
            // example, 2 latches × 1.5 × 2 threads = 6 m. A missing thread count, shown blank
            // below, counts as no threads.
            int.TryParse(result.ThreadCount, out int threadCount);
            double Latches = (result.Object as Pipe).Latches * coef.LatchesCoef * threadCount;
            double Flanges = (result.Object as Pipe).Flanges * coef.FlangesCoef * threadCount;
            double Footings = (result.Object as Pipe).Footing * coef.FootingCoef * threadCount;


            // Result values are already strings; ?? "" turns a missing one into an empty value, so
            // GetRow also drops its unit.
            left[0] = GetRow("Тепловые потери", result.HeatLoss ?? "", "Вт/м");
            left[1] = GetRow("Нагревательный кабель", result.CableMark ?? "", "");
            left[2] = GetRow("Кол-во ниток", result.ThreadCount ?? "", "шт");
            left[3] = GetRow("Мощность при поддержании температуры", result.MaintainedPower ?? "", "Вт/м");
            left[4] = GetRow("Суммарная мощность обогрева", result.SummaryPower ?? "", "Вт");
            // A missing cable mark, like the row above, leaves the maximum length blank.
            if (result.CableMark != null && MaxLength.ContainsKey(result.CableMark))
                left[5] = GetRow("Максимально допустимая длина кабеля для одного контура", MaxLength[result.CableMark].ToString(), "м");
            else
                left[5] = GetRow("Максимально допустимая длина кабеля для одного контура", "", "м");

            // The stocked heat loss is HeatLoss × CoefficientOfStock, whatever the coefficient is;
            // for example, 10 W/m × 1.2 = 12. HeatLoss is parsed in the current culture; a
            // missing one leaves the row blank.
            rigth[0] = GetRow("Тепловые потери, вкл. 20% запаса", double.TryParse(result.HeatLoss, out double heatLoss) ? string.Format("{0}", heatLoss * (result.Object as Pipe).CoefficientOfStock) : "", "Вт/м");
            rigth[1] = GetRow("Суммарная длина нагревательного кабеля", result.CableLength ?? "", "м");
            // Pipe cable is what remains of the total after the fitting allowances. For example,
            // 100 m − 6 − 4 − 2 = 88 m. A missing total leaves the row blank.
            rigth[2] = GetRow("На трубу", double.TryParse(result.CableLength, out double cableLength) ? (cableLength - Latches - Flanges - Footings).ToString() : "", "м");
            // The three allowances are always printed, even when they are 0, in the current
            // culture's number format and with no unit.
            rigth[3] = GetRow("Задвижки", Latches.ToString(), "");
            rigth[4] = GetRow("Фланцы", Flanges.ToString(), "");
            rigth[5] = GetRow("Опоры", Footings.ToString(), "");

            return Combine(left, rigth, count);
        }

        /// <summary>
        /// Writes a single tank report in the same way as the pipe export. It also passes the
        /// result to GetInputValues, because the surface area shown among the inputs is stored on
        /// the result.
        /// </summary>
        static void Export(TankResult result, Project project, string path)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();

            using (var stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();

                document.Add(GetHeaderTable("Теплотехнический расчет емкости", true));
                document.Add(GetMainInfoTable(GetMainValues(result.Object as Tank, project)));

                document.Add(GetHeaderTable("Исходные данные параметры", false));
                document.Add(GetInfoTable(GetInputValues(result.Object as Tank , result)));

                document.Add(GetHeaderTable("Результаты", false));
                document.Add(GetInfoTable(GetResultValues(result)));

                document.NewPage();

                document.Close();
            }
        }

        /// <summary>
        /// Tank version of ExportAll: one file with a report for each result, each starting on a
        /// new page.
        /// </summary>
        public static void ExportAll(List<TankResult> results, Project project, string path)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();

            using (var stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();

                foreach (var result in results)
                {
                    document.Add(GetHeaderTable("Теплотехнический расчет емкости", true));
                    document.Add(GetMainInfoTable(GetMainValues(result.Object as Tank, project)));

                    document.Add(GetHeaderTable("Исходные данные параметры", false));
                    document.Add(GetInfoTable(GetInputValues(result.Object as Tank , result)));

                    document.Add(GetHeaderTable("Результаты", false));
                    document.Add(GetInfoTable(GetResultValues(result)));

                    document.NewPage();
                }

                document.Close();
            }
        }

        /// <summary>
        /// Same four-row layout as the pipe version, with the tank's name in the second column.
        /// </summary>
        internal static string[][] GetMainValues(Tank tank, Project project)
        {
            string[][] values = new string[4][];
            values[0] = new string[] { "_Наименование проекта", "_Наименование емкости", "_Объект" };
            values[1] = new string[] { project.ProjectName, tank.Name, project.Object };
            values[2] = new string[] { "_Заказчик", "_Номер заявки", "_Дата" };
            values[3] = new string[] { project.Customer, project.OfferNumber, project.Date.ToString("d") };
            return values;
        }

        /// <summary>
        /// Builds 13 rows per half for the tank inputs: shape and dimensions on the left, and
        /// temperatures and insulation on the right. Which shape fields are filled depends on
        /// tank.Type; the rest stay "" and print without units.
        /// </summary>
        internal static string[][] GetInputValues(Tank tank , TankResult result)
        {
            int count = 13;
            string[][] left = new string[count][];
            string[][] rigth = new string[count][];

            //Емкость
            string TypeDescription = AppContext.db.TankTypes.Local.FirstOrDefault(x => x.TypeID == tank.Type).Description;
            string TIDescription = AppContext.db.ThermalInsulations.Local.FirstOrDefault(x => x.InsulationType == tank.Material).Description;

            // These start blank, so rows that do not apply to the tank's shape print as empty
            // values.
            string SideDescription = "";
            string HeaderDescription = "";
            string BottonDescription = "";
            string ConeHeight = "";
            string Diameter = "";
            string Height = "";
            string Length = "";

            // CYH fills the side style, diameter and length; CYV fills the header and bottom
            // styles, height and diameter; RCT fills diameter, height and length; SPH fills only
            // the diameter. Cone height appears only when a relevant style code is "CON". Any
            // other type code leaves every shape field blank.
            switch (tank.Type)
            {
                case "CYH":
                    // The printed style text is looked up in TankStyles by the tank's style code.
                    SideDescription = AppContext.db.TankStyles.Local.FirstOrDefault(x => x.StyleId == tank.SideType).Style;
                    if (tank.SideType == "CON")
                        ConeHeight = tank.ConeHeight.ToString() ?? "";
                    Diameter = tank.Diameter.ToString() ?? "";
                    Length = tank.Length.ToString() ?? "";
                    break;
                case "CYV":
                    HeaderDescription = AppContext.db.TankStyles.Local.FirstOrDefault(x => x.StyleId == tank.HeaderType).Style;
                    BottonDescription = AppContext.db.TankStyles.Local.FirstOrDefault(x => x.StyleId == tank.BottomType).Style;
                    if (tank.HeaderType == "CON" || tank.BottomType == "CON")
                        ConeHeight = tank.ConeHeight.ToString() ?? "";
                    Height = tank.Height.ToString() ?? "";
                    Diameter = tank.Diameter.ToString() ?? "";
                    break;
                case "RCT":
                    Diameter = tank.Diameter.ToString() ?? "";
                    Height = tank.Height.ToString() ?? "";
                    Length = tank.Length.ToString() ?? "";
                    break;
                case "SPH":
                    Diameter = tank.Diameter.ToString() ?? "";
                    break;
            }


            left[0] = GetRow("_Емкость", "", "");
            left[1] = GetRow("Тип", TypeDescription, "");
            left[2] = GetRow("Тип боковины", SideDescription, "");
            left[3] = GetRow("Тип крышки", HeaderDescription, "");
            left[4] = GetRow("Тип дна", BottonDescription, "");
            left[5] = GetRow("Высота конуса", ConeHeight, "м");
            left[6] = GetRow("Диаметр (ширина)", Diameter, "м");
            left[7] = GetRow("Высота", Height, "м");
            left[8] = GetRow("Длина", Length, "м");
            // The surface area is read from the result, not from the tank.
            left[9] = GetRow("Площадь поверхности", result.Square ?? "", "м²");
            // The laying step is printed in millimetres, while the dimensions above are in metres.
            left[10] = GetRow("Рекомендуемый шаг укладки", string.Format("{0}", tank.Step), "мм");
            left[11] = GetRow("Агрессиваная среда", tank.Aggressive ? "Да" : "Нет", "");
            // Blank filler row, so the left half reaches the 13 rows the right half uses.
            left[12] = GetRow("", "", "");



            rigth[0] = GetRow("_Температура", "", "");
            rigth[1] = GetRow("Поддерживаемая температура", string.Format("{0}", tank.MaintainedTemperature), "°C");
            rigth[2] = GetRow("Максимальная допустимая температура продукта", string.Format("{0}", tank.MaxProductTemperature), "°C");
            rigth[3] = GetRow("Минимальная температура пуска", string.Format("{0}", tank.StartTemperature), "°C");
            rigth[4] = GetRow("Максимальная температура воздействия (пропарка)", string.Format("{0}", tank.MaxExplosureTemperature), "°C");
            rigth[5] = GetRow("Минимальная температура окр. среды", string.Format("{0}", tank.MinEnvironmentTemperature), "°C");
            rigth[6] = GetRow("Максимальная температура окр. среды", string.Format("{0}", tank.MaxEnvironmentTemperature), "°C");
            // Fixed supply-voltage text, as in the pipe report.
            rigth[7] = GetRow("Напряжение питания", "220", "");
            rigth[8] = GetRow("_Теплоизоляция", "", "");
            rigth[9] = GetRow("Тип изоляции", TIDescription, "");
            rigth[10] = GetRow("Толщина изоляции", string.Format("{0}", tank.Thickness), "");    
            rigth[11] = GetRow("Коэффициент теплопроводности", string.Format("{0}", tank.ConductivityCoefficient), "");
            rigth[12] = GetRow("Коэффициент запаса", string.Format("{0}", tank.CoefficientOfStock), "");

            return Combine(left, rigth, count);
        }

        /// <summary>
        /// Builds the four-row tank results table. When HeatLoss parses as a number in the current
        /// culture, the stocked loss is HeatLoss × CoefficientOfStock, for example 50 × 1.2 = 60;
        /// otherwise that row is blank.
        /// </summary>
        internal static string[][] GetResultValues(TankResult result)
        {
            int count = 4;
            string[][] left = new string[count][];
            string[][] rigth = new string[count][];

            left[0] = GetRow("Тепловые потери", result.HeatLoss ?? "", "Вт/м");
            left[1] = GetRow("Тепловые потери, вкл. 20% запаса", double.TryParse(result.HeatLoss, out double heatLoss) ? string.Format("{0}", heatLoss * (result.Object as Tank).CoefficientOfStock) : "", "Вт/м");
            left[2] = GetRow("Суммарная мощность обогрева", result.SummaryPower ?? "", "Вт");
            // Filler, so the left half has four rows alongside the maximum-length row on the
            // right.
            left[3] = GetRow("", "", "");

            rigth[0] = GetRow("Нагревательный кабель", result.CableMark ?? "", "");
            rigth[1] = GetRow("Мощность при поддержании температуры", result.MaintainedPower ?? "", "Вт");
            rigth[2] = GetRow("Суммарная длина нагревательного кабеля", result.CableLength ?? "", "м");
            // Same max-length lookup as for pipes; a missing CableMark leaves it blank too.
            if (result.CableMark != null && MaxLength.ContainsKey(result.CableMark))
                rigth[3] = GetRow("Максимально допустимая длина кабеля для одного контура", MaxLength[result.CableMark].ToString(), "м");
            else
                rigth[3] = GetRow("Максимально допустимая длина кабеля для одного контура", "", "м");

            return Combine(left, rigth, count);
        }

        /// <summary>
        /// Writes a single resistive-heating report with the same section sequence and title as the
        /// pipe export.
        /// </summary>
        static void Export(ResistiveResult result, Project project, string path)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();

            using (var stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();

                document.Add(GetHeaderTable("Теплотехнический расчет трубопровода", true));
                document.Add(GetMainInfoTable(GetMainValues(result.Object as Resistive, project)));

                document.Add(GetHeaderTable("Входные параметры", false));
                document.Add(GetInfoTable(GetInputValues(result.Object as Resistive)));

                document.Add(GetHeaderTable("Результаты", false));
                document.Add(GetInfoTable(GetResultValues(result)));

                document.NewPage();

                document.Close();
            }
        }

        /// <summary>
        /// Writes one PDF with a report for each resistive result, each on its own page.
        /// </summary>
        public static void ExportAll(List<ResistiveResult> results, Project project, string path)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();

            using (var stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();

                foreach (var result in results)
                {
                    document.Add(GetHeaderTable("Теплотехнический расчет трубопровода", true));
                    document.Add(GetMainInfoTable(GetMainValues(result.Object as Resistive, project)));

                    document.Add(GetHeaderTable("Входные параметры", false));
                    document.Add(GetInfoTable(GetInputValues(result.Object as Resistive)));

                    document.Add(GetHeaderTable("Результаты", false));
                    document.Add(GetInfoTable(GetResultValues(result)));

                    document.NewPage();
                }

                document.Close();
            }
        }
        /// <summary>
        /// Same four-row layout as the pipe version, with the resistive object's name in the second
        /// column.
        /// </summary>
        internal static string[][] GetMainValues(Resistive res, Project project)
        {
            string[][] values = new string[4][];
            values[0] = new string[] { "_Наименование проекта", "_Наименование линии", "_Объект" };
            values[1] = new string[] { project.ProjectName, res.Name, project.Object };
            values[2] = new string[] { "_Заказчик", "_Номер заявки", "_Дата" };
            values[3] = new string[] { project.Customer, project.OfferNumber, project.Date.ToString("d") };
            return values;
        }

        /// <summary>
        /// Uses the same 13-row layout and description lookups as the pipe inputs. The only
        /// difference is that the supply-voltage row shows res.Voltage in volts instead of a fixed
        /// 220.
        /// </summary>
        internal static string[][] GetInputValues(Resistive res)
        {
            int count = 13;
            string[][] left = new string[count][];
            string[][] rigth = new string[count][];

            //Values
            string Type = AppContext.db.PipeTypes.Local.FirstOrDefault(x => x.Type == res.Type).Description;
            string TIType = AppContext.db.ThermalInsulations.Local.FirstOrDefault(x => x.InsulationType == res.Material).Description;

            left[0] = GetRow("_Данные по трубопроводу", "", "");
            left[1] = GetRow("Тип", Type, "");
            left[2] = GetRow("Диаметр", string.Format("{0}", res.Diameter), "мм");
            left[3] = GetRow("Длина", string.Format("{0}", res.Length), "м");

            left[4] = GetRow("_Теплоизоляция", "", "");
            left[5] = GetRow("Тип изоляции", TIType ?? "", "");
            left[6] = GetRow("Толщина изоляции", string.Format("{0}", res.Thickness), "мм");
            left[7] = GetRow("Коэффициент теплопроводности", string.Format("{0}", res.ConductivityCoefficient), "");
            left[8] = GetRow("Коэффициент запаса", string.Format("{0}", res.CoefficientOfStock), "");

            left[9] = GetRow("_Арматура", "", "");
            left[10] = GetRow("Задвижки", string.Format("{0}", res.Latches), "шт");
            left[11] = GetRow("Фланцы", string.Format("{0}", res.Flanges), "шт");
            left[12] = GetRow("Опоры", string.Format("{0}", res.Footing), "шт");



            rigth[0] = GetRow("_Данные по температуре", "", "");
            rigth[1] = GetRow("Поддерживаемая температура", string.Format("{0}", res.MaintainedTemperature), "°C");
            rigth[2] = GetRow("Максимальная допустимая температура продукта", string.Format("{0}", res.MaxProductTemperature), "°C");
            rigth[3] = GetRow("Минимальная температура пуска", string.Format("{0}", res.StartTemperature), "°C");
            rigth[4] = GetRow("Максимальная температура воздействия (пропарка)", string.Format("{0}", res.MaxExplosureTemperature), "°C");
            rigth[5] = GetRow("Минимальная температура окр. среды", string.Format("{0}", res.MinEnvironmentTemperature), "°C");
            rigth[6] = GetRow("Максимальная температура окр. среды", string.Format("{0}", res.MaxEnvironmentTemperature), "°C");
            rigth[7] = GetRow("Напряжение питания", string.Format("{0}", res.Voltage), "В");

            rigth[8] = GetRow("", "", "");
            rigth[9] = GetRow("", "", "");
            rigth[10] = GetRow("", "", "");
            rigth[11] = GetRow("", "", "");
            rigth[12] = GetRow("", "", "");

            return Combine(left, rigth, count);
        }

        /// <summary>
        /// Builds a seven-row results table for resistive heating. Every value is passed as a
        /// string straight from the result with no ?? "" fallback, so a null value prints only its
        /// unit, as GetRow shows. The connection-type code is translated into its Russian label.
        /// </summary>
        internal static string[][] GetResultValues(ResistiveResult result)
        {
            int count = 7;
            string[][] left = new string[count][];
            string[][] rigth = new string[count][];

            Resistive res = result.Object as Resistive;
            string connectionType = "";
            // The known codes are "star", "loop" and "line". Any other code leaves the label
            // empty, so the connection-type row prints blank.
            switch (res.ConnectionType)
            {
                case "star":
                    connectionType = "Звезда";
                    break;
                case "loop":
                    connectionType = "Петля";
                    break;
                case "line":
                    connectionType = "Линия";
                    break;
                default:
                    break;
            }

            left[0] = GetRow("Тепловые потери", result.HeatLoss , "Вт/м");
            left[1] = GetRow("Тепловые потери, вкл. 20% запаса", result.HeatPowerCoefOfStock , "Вт/м");
            left[2] = GetRow("Нагревательный кабель", result.CableMark , "");
            left[3] = GetRow("Тип подключения", connectionType, "");
            left[4] = GetRow("Кол-во ниток", result.ThreadCount , "шт");
            left[5] = GetRow("Кол-во плеч обогрева", result.ShoulderCount , "шт");
            // Filler, so the left half matches the seven rows on the right.
            left[6] = GetRow("", "", "");

            rigth[0] = GetRow("Мощность при поддержании температуры", result.MaintaiedPower , "Вт/м");
            rigth[1] = GetRow("Суммарная мощность при поддержании температуры", result.SummaryMaintainedPower, "Вт");
            rigth[2] = GetRow("Длина одного плеча обогрева", result.ShoulderLength , "м");
            rigth[3] = GetRow("Длина нагревательного кабеля на одно плечо обогрева", result.CableOnOneShoulder , "м");
            rigth[4] = GetRow("Суммарная длина нагревательного кабеля", result.SummaryCableLength , "м");
            rigth[5] = GetRow("Рабочий ток одного плеча обогрева", result.ShoulderAmperage , "А");
            rigth[6] = GetRow("Температура неконтролируемого разогрева", result.UncontrolTemp, "°C");
            return Combine(left, rigth, count);
        }

    }
}
