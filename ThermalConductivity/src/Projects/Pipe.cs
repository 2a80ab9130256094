/*
 * Holds the inputs for one pipe and turns them into a PipeResult. Calculate first lets the
 * PipeResult constructor validate the pipe and stops if it reports an error. Otherwise it looks up
 * a fitting coefficient through the pipe's diameter, computes heat loss, and uses that loss times
 * the stock coefficient to choose a cable. It then takes the thread count from the same
 * CableCalculator to get the cable length, and reads the cable's power at the maintained
 * temperature. Every figure is rounded to two decimals and stored as a string. GetRow flattens the
 * pipe into a row of values, and Clone makes a shallow copy.
 */
using System.Linq;
using ThermalConductivity.Models;

namespace ThermalConductivity.Projects
{
    public class Pipe : ITechnologicalObject
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public int Diameter { get; set; }
        public double Length { get; set; }
        public int Latches { get; set; }
        public int Flanges { get; set; }
        public int Footing { get; set; }
        public int MaintainedTemperature { get; set; }
        public int MaxProductTemperature { get; set; }
        public int MaxExplosureTemperature { get; set; }
        public int MinEnvironmentTemperature { get; set; }
        public int StartTemperature { get; set; }
        public int MaxEnvironmentTemperature { get; set; }
        public double CoefficientOfStock { get; set; }
        public bool Aggressive { get; set; }
        public string Material { get; set; }
        public double Thickness { get; set; }
        public double ConductivityCoefficient { get; set; }

        /// <summary>
        /// Temperatures, counts and Thickness keep their default of 0. Calculate needs a Diameters
        /// row whose Value equals Diameter, so the default 14 must exist there.
        /// </summary>
        public Pipe()
        {
            Name = "Новая труба";
            ConductivityCoefficient = 0.05;
            CoefficientOfStock = 1.2;
            Length = 1;
            Diameter = 14;
            Type = "SS-DN";
            Material = "MW";
        }

        /// <summary>
        /// Values are ordered for a row rather than by declaration: MinEnvironmentTemperature comes
        /// before MaxEnvironmentTemperature, and MaxExplosureTemperature comes after both. The
        /// leading 0 is a fixed first cell.
        /// </summary>
        public object[] GetRow()
        {
            return new object[] {0, Name, Type, Diameter, Aggressive, Length,
                Thickness, Material, ConductivityCoefficient,
                CoefficientOfStock, Latches, Flanges, Footing, MaintainedTemperature, MaxProductTemperature, MinEnvironmentTemperature,
                MaxEnvironmentTemperature, MaxExplosureTemperature, StartTemperature};
        }

        public Result Calculate()
        {
            var result = new PipeResult(this);
            // The result is returned before any lookups when validation fails, so its output
            // strings stay unset.
            if (result.Error)
                return result;

            // Both First calls throw InvalidOperationException if no diameter row matches
            // Diameter, or if no coefficient row matches that diameter's Id.
            var fittingCoef = AppContext.db.FittingStocksCoeffitients.Local
                .First(x => x.DiameterId == AppContext.db.Diameters.Local.First(z => z.Value == Diameter).Id);
            var heatLoss = HeatLossCalculator.Calculate(this);
            // The cable is sized on the loss with the stock margin added: a heat loss of 10 with
            // CoefficientOfStock 1.2 gives 12.
            var cableCalculator = new CableCalculator(AppContext.db.Cables.Local.ToList(), heatLoss * CoefficientOfStock);
            var cable = cableCalculator.GetCable(this);
            // ThreadCount is read from the same calculator instance that chose the cable.
            var cableLength = CableLengthCalculator.Calculate(this, fittingCoef, cableCalculator.ThreadCount);
            // A power row must match both the chosen cable and exactly the MaintainedTemperature;
            // with no cable or no row, power stays null.
            var power = cable == null ? null : AppContext.db.CablePowers
                .FirstOrDefault(x => x.Temperature == MaintainedTemperature && cable.Id == x.CableId);
            // With no power row the total is 0; otherwise, for example, a power of 20 and a length
            // of 15.5 give 310.
            var summaryPower = (power == null ? 0 : power.Power) * cableLength;
            result.HeatLoss = System.Math.Round(heatLoss, 2).ToString();
            result.HeatingLossCoefOfStock = System.Math.Round(heatLoss * CoefficientOfStock, 2).ToString();
            result.CableLength = System.Math.Round(cableLength, 2).ToString();
            result.SummaryPower = System.Math.Round(summaryPower, 2).ToString();
            // When no cable is found, the mark shows a text message instead of a cable type and
            // power.
            result.CableMark = cable == null ? "Остуствует подходящий кабель" : $"{cable.Type} {cable.Power}";
            result.MaintainedPower = power == null ? "0" : power.Power.ToString();
            result.ThreadCount = cableCalculator.ThreadCount.ToString();
            return result;
        }

        public object Clone()
        {
            // A shallow copy is enough here, because every property is a value type or an
            // immutable string.
            return MemberwiseClone();
        }
    }
}
