/*
 * Holds the inputs for one tank and turns them into a TankResult. Calculate first lets the
 * TankResult constructor validate the tank and stops if it reports an error. Otherwise it computes
 * heat loss and passes it, without the stock coefficient, to a CableCalculator to choose a cable.
 * It reads the cable's power at the maintained temperature from the in-memory CablePowers, rounds
 * the cable length up to a whole number, and derives the total power from that rounded length. The
 * heat loss, the square from SquareCalculator and the total power are rounded to two decimals and
 * stored as strings. GetRow flattens the tank into a row of values, and Clone makes a shallow
 * copy.
 */
using System;
using System.Linq;
using ThermalConductivity.Models;
using static System.Math;

namespace ThermalConductivity.Projects
{
    public class Tank : ITechnologicalObject
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string SideType { get; set; }
        public string HeaderType { get; set; }
        public string BottomType { get; set; }
        public double ConeHeight { get; set; }
        public double Diameter { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public bool Aggressive { get; set; }
        public double CoefficientOfStock { get; set; }
        public int Step { get; set; }
        public double HeatingHeight { get; set; }
        public int MaintainedTemperature { get; set; }
        public int MaxProductTemperature { get; set; }
        public int MaxExplosureTemperature { get; set; }
        public int MinEnvironmentTemperature { get; set; }
        public int StartTemperature { get; set; }
        public int MaxEnvironmentTemperature { get; set; }
        public string Material { get; set; }
        public double Thickness { get; set; }
        public double ConductivityCoefficient { get; set; }

        /// <summary>
        /// Step 200 falls inside the 100–300 range that TankResult accepts. Thickness and the
        /// temperatures keep their default of 0, so a fresh tank fails two checks: the thickness
        /// check and maintained temperature 0 not above minimum 0.
        /// </summary>
        public Tank()
        {
            Name = "Новая ёмкость";
            Type = "CYV";
            HeaderType = "FLT";
            BottomType = "FLT";
            SideType = "FLT";
            CoefficientOfStock = 1.2;
            Material = "MW";
            ConductivityCoefficient = 0.05;
            HeatingHeight = 0.5;
            Step = 200;
        }

        /// <summary>
        /// The leading 0 is a fixed first cell. The temperature values come in the order
        /// maintained, max product, min environment, max environment, max exposure, start.
        /// </summary>
        public object[] GetRow()
        {
            return new object[] {0,  Name, Type, SideType, HeaderType, BottomType, ConeHeight, Diameter,
                Height, Length, Step, Aggressive, Thickness, Material, ConductivityCoefficient, CoefficientOfStock,
                MaintainedTemperature, MaxProductTemperature, MinEnvironmentTemperature, MaxEnvironmentTemperature,
                MaxExplosureTemperature, StartTemperature};
        }

        public Result Calculate()
        {
            var result = new TankResult(this);
            // The result is returned before any calculation when validation fails, so its output
            // strings stay unset.
            if (result.Error)
                return result;

            var heatLoss = HeatLossCalculator.Calculate(this);
            // Unlike Pipe, the raw heat loss is passed here: a loss of 50 stays 50 whatever
            // CoefficientOfStock holds.
            var cableCalculator = new CableCalculator(AppContext.db.Cables.Local.ToList(), heatLoss);
            var cable = cableCalculator.GetCable(this);
            // The lookup runs over the Local in-memory collection and needs an exact match on the
            // cable Id and on MaintainedTemperature; with no match, power is null.
            var power = cable == null ? null : AppContext.db.CablePowers.Local
                .FirstOrDefault(x => x.Temperature == MaintainedTemperature && cable.Id == x.CableId);
            var cableLength = CableLengthCalculator.Calculate(this);
            // The length is rounded up before multiplying: 12.3 becomes 13, and with a power of 20
            // the total is 260. This matches the whole-number CableLength shown below.
            var summaryPower = (power == null ? 0 : power.Power) * System.Math.Ceiling(cableLength);
            result.HeatLoss = System.Math.Round(heatLoss, 2).ToString();
            // The square is only reported; it is not used in any of the cable figures.
            result.Square = System.Math.Round(SquareCalculator.Calculate(this), 2).ToString();
            result.CableMark = cable == null ? "Остуствует подходящий кабель" : $"{cable.Type} {cable.Power}";
            result.MaintainedPower = power == null ? "0" : power.Power.ToString();
            result.CableLength = System.Math.Ceiling(cableLength).ToString();
            result.SummaryPower = System.Math.Round(summaryPower, 2).ToString();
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
