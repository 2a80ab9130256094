using System.Linq;

namespace ThermalConductivity.Projects
{
    /// <summary>
    /// Трубопровод с резистивным кабелем (постоянная мощность)
    /// </summary>
    public class Resistive : ITechnologicalObject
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
        public string Material { get; set; }
        public double Thickness { get; set; }
        public double ConductivityCoefficient { get; set; }
        /// <summary>
        /// "РК" or "МиРК-&lt;sheath&gt;"
        /// </summary>
        public string HeatingType { get; set; }
        public int Voltage { get; set; }
        /// <summary>
        /// "line", "loop" or "star"
        /// </summary>
        public string ConnectionType { get; set; }
        public int WhireCoreCount { get; set; }
        public string MineralType { get; set; }

        public Resistive()
        {
            Name = "Новый трубопровод";
            ConductivityCoefficient = 0.05;
            CoefficientOfStock = 1.2;
            Length = 1;
            Diameter = 14;
            Type = "SS-DN";
            Material = "MW";
            HeatingType = "РК";
            Voltage = 220;
            ConnectionType = "line";
            WhireCoreCount = 1;
            MineralType = "";
        }

        /// <summary>
        /// Column order must match the resistive grid; the leading 0 fills the number column.
        /// </summary>
        public object[] GetRow()
        {
            return new object[] {0, Name, Type, Diameter, Length, Thickness, Material, ConductivityCoefficient,
                CoefficientOfStock, Latches, Flanges, Footing, HeatingType, Voltage, ConnectionType, WhireCoreCount,
                MaintainedTemperature, MaxProductTemperature, MinEnvironmentTemperature,
                MaxEnvironmentTemperature, MaxExplosureTemperature, StartTemperature};
        }

        /// <summary>
        /// Validation runs first; the cable is chosen for the heat loss, and its own output per
        /// metre gives the maintained power and the temperature reached without control.
        /// </summary>
        public Result Calculate()
        {
            var result = new ResistiveResult(this);
            if (result.Error)
                return result;

            var heatLoss = HeatLossCalculator.Calculate(this);
            // GetCable applies the stock coefficient itself.
            var cableCalculator = new CableCalculator(AppContext.db.ResistiveCables.Local.ToList(), heatLoss);
            var cable = cableCalculator.GetCable(this);
            // Power is the conductor's resistance in Ohm/km, so I² × Power / 1000 is W/m.
            double power = cable == null ? 0 : System.Math.Pow(cableCalculator.OneShoulderI, 2) * cable.Power / 1000;
            // The loss is proportional to the temperature difference, so the cable's W/m is reached
            // at (power / heatLoss) times the design difference above the maximum environment.
            double uncontrolTemp = MaxEnvironmentTemperature + power * (MaintainedTemperature - MinEnvironmentTemperature) / heatLoss;

            result.HeatLoss = System.Math.Round(heatLoss, 2).ToString();
            result.HeatPowerCoefOfStock = System.Math.Round(heatLoss * CoefficientOfStock, 2).ToString();
            result.CableMark = cable == null ? "Остуствует подходящий кабель" : $"{cable.Type} {cable.Power}";
            result.ThreadCount = cableCalculator.ThreadCount.ToString();
            result.ShoulderCount = cableCalculator.ShoulderCount.ToString();
            result.ShoulderAmperage = System.Math.Round(cableCalculator.OneShoulderI, 2).ToString();
            result.ShoulderLength = System.Math.Round(cableCalculator.OneShoulderLength, 2).ToString();
            result.CableOnOneShoulder = System.Math.Round(cableCalculator.CableOnOneShoulder, 2).ToString();
            result.SummaryCableLength = System.Math.Round(cableCalculator.SummaryCableLength, 2).ToString();
            result.MaintaiedPower = System.Math.Round(power, 2).ToString();
            result.SummaryMaintainedPower = System.Math.Round(power * cableCalculator.SummaryCableLength, 2).ToString();
            result.UncontrolTemp = System.Math.Round(uncontrolTemp, 2).ToString();
            return result;
        }

        /// <summary>
        /// Shallow copy; all members are value types or strings, so the copy is independent.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
