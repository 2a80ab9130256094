/*
 * Chooses a heating cable for a pipe, a tank or a resistive circuit from a heat loss figure.
 * HeatLossCalculator supplies that figure, CableLengthCalculator supplies the cable length for the
 * tank path, and SquareCalculator supplies tank area. GetCable returns the cable and writes thread
 * and shoulder figures into public properties, so callers read those properties after the call.
 * The pipe path also looks up rated powers through the shared AppContext.db.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ThermalConductivity.Models;
using ThermalConductivity.Projects;

namespace ThermalConductivity
{
    /// <summary>
    /// Build with the list that matches the overload you will call, because the other list stays
    /// null. Then call GetCable once, since GetCable(Resistive) scales the stored heat loss in
    /// place.
    /// </summary>
    class CableCalculator
    {
        private double _heatLoss { get; set; }
        private IEnumerable<Cable> _cables { get; set; }
        private IEnumerable<ResistiveCable> _resistiveCables { get; set; }
        public double OneShoulderI { get; private set; }
        public double OneShoulderLength { get; private set; }
        public int ShoulderCount { get; private set; }
        public int ThreadCount { get; private set; }
        public double SummaryCableLength { get; private set; }
        public double CableOnOneShoulder { get; private set; }

        public CableCalculator(IEnumerable<Cable> Cables, double HeatLoss)
        {
            _cables = Cables;
            _heatLoss = HeatLoss;
            // GetCable(Pipe) relies on this starting value of 1 when it decides whether a thread
            // split was found.
            ThreadCount = 1;
        }

        /// <summary>
        /// ThreadCount stays 0 here until GetCable(Resistive) sets it from the connection type.
        /// </summary>
        public CableCalculator(IEnumerable<ResistiveCable> ResistiveCables, double HeatLoss)
        {
            _heatLoss = HeatLoss;
            _resistiveCables = ResistiveCables;
        }

        public Cable GetCable(Pipe pipe)
        {
            string CableType = "";
            // Sets the cable class from both temperature limits. For example, exposure 150 with
            // product 120 gives СТК, and exposure 90 with product 70 also gives СТК. Anything
            // above 250 or 200 returns null.
            if (pipe.MaxExplosureTemperature <= 100 && pipe.MaxProductTemperature <= 65)
                CableType = "НТК";
            else if (pipe.MaxExplosureTemperature <= 200 && pipe.MaxProductTemperature <= 120)
                CableType = "СТК";
            else if (pipe.MaxExplosureTemperature <= 250 && pipe.MaxProductTemperature <= 200)
                CableType = "ВТК";
            else
                return null;

            int CablePower = 0;
            // Sorted by rising power, so the first match is the weakest sufficient cable.
            List<Cable> SelectedCables = _cables.Where(x => x.Type == CableType).OrderBy(x => x.Power).ToList();
            // If even the strongest cable is below the loss, the loss is split over 2 or 3
            // threads. For example, with loss 70 and powers 10, 20, 30, 40: cable 30 fails at 35
            // per thread but passes at 23.3, giving power 30 and 3 threads.
            if (SelectedCables.Max(x => x.Power) < _heatLoss)
            {
                foreach (Cable cable in SelectedCables)
                {
                    for (int i = 2; i < 4; i++)
                    {
                        if (_heatLoss / i < cable.Power)
                        {
                            CablePower = cable.Power;
                            ThreadCount = i;
                            break;
                        }
                    }

                    if (ThreadCount > 1)
                    {
                        break;
                    }
                }
            }
            else
            {
                foreach (Cable cable in SelectedCables)
                {
                    // Power must strictly exceed the loss. If it never does, CablePower stays 0
                    // and the lookup below finds nothing.
                    if (_heatLoss < cable.Power)
                    {
                        CablePower = cable.Power;
                        break;
                    }
                }
                ThreadCount = 1;
            }

            Cable SelectedCable = SelectedCables.FirstOrDefault(x => x.Type == CableType && x.Power == CablePower);

            if (SelectedCable == null)
                return null;

            List<CablePower> powers = AppContext.db.CablePowers.ToList();
            // Rated power of the chosen cable at the maintained temperature. A missing row gives
            // 0, which forces at least one pass of the upgrade loop.
            double ratedPower = powers.FirstOrDefault(x => x.Temperature == pipe.MaintainedTemperature && SelectedCable.Id == x.CableId)?.Power ?? 0;
            // Each pass resets to 1 thread. Pipes over 100 in diameter may take 2 or 3 threads of
            // the current cable. Otherwise the next stronger cable of the class is taken, or, when
            // the current cable is the strongest in its class, the weakest cable of the next
            // class.
            while (ratedPower * ThreadCount <= _heatLoss)
            {
                ThreadCount = 1;
                if (pipe.Diameter > 100 && _heatLoss <= ratedPower * 2)
                    ThreadCount = 2;
                else if (pipe.Diameter > 100 && _heatLoss <= ratedPower * 3)
                    ThreadCount = 3;
                else
                {
                    if (SelectedCable.Power == SelectedCables.Max(x => x.Power))
                    {
                        switch (CableType)
                        {
                            case "НТК":
                                CableType = "СТК";
                                break;

                            case "СТК":
                                CableType = "ВТК";
                                break;
                        }

                        SelectedCables = _cables.Where(x => x.Type == CableType).OrderBy(x => x.Power).ToList();
                        SelectedCable = SelectedCables.FirstOrDefault(x => x.Power == SelectedCables.Min(y => y.Power));
                    }
                    else
                        SelectedCable = SelectedCables.FirstOrDefault(x => x.Power > SelectedCable.Power);
                }

                ratedPower = powers.FirstOrDefault(x => x.Temperature == pipe.MaintainedTemperature && SelectedCable.Id == x.CableId)?.Power ?? 0;
                // Only the strongest ВТК cable still short of the loss ends the search with null.
                if (CableType == "ВТК" && SelectedCable.Power == SelectedCables.Max(x => x.Power) && ratedPower * ThreadCount <= _heatLoss)
                    return null;
            }

            // Returns a new Cable carrying the possibly upgraded class. A non-aggressive НТК pipe
            // gets "НТКэ", and other classes keep their own name.
            return new Cable() { Id = SelectedCable.Id, Power = SelectedCable.Power, Type = CableType == "НТК" ? pipe.Aggressive ? CableType : "НТКэ" : CableType };
        }

        public Cable GetCable(Tank tank)
        {
            string CableType = "";
            if (tank.MaxExplosureTemperature <= 100 && tank.MaxProductTemperature <= 65)
                CableType = "НТК";
            else if (tank.MaxExplosureTemperature <= 200 && tank.MaxProductTemperature <= 120)
                CableType = "СТК";
            else if (tank.MaxExplosureTemperature <= 250 && tank.MaxProductTemperature <= 200)
                CableType = "ВТК";
            else
                return null;

            int CablePower = 0;
            List<Cable> SelectedCables = _cables.Where(x => x.Type == CableType).OrderBy(x => x.Power).ToList();

            // Watts per metre over the tank's cable length. For example, a loss of 3000 over 200 m
            // gives 15, so a 20 cable is chosen over a 10. A zero length gives infinity, so no
            // cable matches and the method returns null. ThreadCount is left unchanged.
            double PowerOnLength = _heatLoss / CableLengthCalculator.Calculate(tank);
            foreach (Cable cable in SelectedCables)
            {
                if (PowerOnLength < cable.Power)
                {
                    CablePower = cable.Power;
                    break;
                }
            }

            Cable SelectedCable = SelectedCables.FirstOrDefault(x => x.Type == CableType && x.Power == CablePower);

            return SelectedCable == null ? null : new Cable() { Id = SelectedCable.Id, Power = SelectedCable.Power, Type = CableType == "НТК" ? tank.Aggressive ? CableType : "НТКэ" : CableType };
        }

        public ResistiveCable GetCable(Resistive res)
        {
            double I = 0;
            double Powerline = 0;
            double length = 0;
            // Scales the stored field itself, so every call multiplies it again.
            _heatLoss *= res.CoefficientOfStock;
            switch (res.ConnectionType)
            {
                case "line":
                    I = res.WhireCoreCount != 1 ? _heatLoss / 2 : _heatLoss;
                    Powerline = I * res.Length;
                    ThreadCount = 1;
                    length = res.Length;
                    break;

                case "loop":
                    I = _heatLoss / 2;
                    Powerline = I * res.Length * 2;
                    ThreadCount = 2;
                    length = res.Length * 2;
                    break;

                case "star":
                    I = _heatLoss / 3;
                    Powerline = I * res.Length * 3;
                    ThreadCount = 3;
                    length = res.Length;
                    break;
            }

            ResistiveCable SelectedCable = null;
            if (res.HeatingType == "РК")
            {
                // At 220 V the current is Powerline over 220, otherwise over 658.19. For example,
                // 2000 at 220 V gives 9.09 A.
                double AbsoluteI = res.Voltage == 220 ? Powerline / res.Voltage : Powerline / 658.19;
                int ShoulderCount = 1;
                // Adds shoulders until each one carries at most 50 A. Needing more than 8 returns
                // null.
                while (ShoulderCount <= 8 && AbsoluteI > ShoulderCount * 50)
                    ShoulderCount++;

                if (ShoulderCount == 9)
                    return null;

                double ShoulderI = AbsoluteI / ShoulderCount;
                double l = length / ShoulderCount;
                // R is the per-shoulder resistance at 220 V, K is that resistance per metre, and P
                // is K scaled by 1000 for comparison with cable.Power.
                double R = 220 / ShoulderI;
                double K = R / l;
                double P = K * 1000;
                OneShoulderI = ShoulderI;
                this.ShoulderCount = ShoulderCount;
                OneShoulderLength = l;
                CableOnOneShoulder = OneShoulderLength * 1.05;
                int ThreadCount = res.ConnectionType == "loop" ? 1 : this.ThreadCount;
                // A loop's length already counts both legs, so it uses 1 thread here. Star and
                // line multiply by their thread count.
                SummaryCableLength = CableOnOneShoulder * this.ShoulderCount * ThreadCount;

                // Keeps the last РК cable, in enumeration order, whose Power is below P.
                foreach (ResistiveCable cable in _resistiveCables.Where(x => x.Type == "РК"))
                    if (P > cable.Power)
                        SelectedCable = cable;
            }
            else
            {
                // This branch divides by the circuit's own voltage.
                double AbsoluteI = Powerline / res.Voltage;
                int ShoulderCount = 1;
                // Tries 1 to 8 shoulders until one shoulder's cable length fits the selected
                // cable's MaxLength. A loop's shoulder length already counts both legs; its cable
                // takes 5% more.
                while (true)
                {
                    if (ShoulderCount == 9)
                        return null;

                    double ShoulderI = AbsoluteI / ShoulderCount;
                    double l = length / ShoulderCount;
                    double R = 220 / ShoulderI;
                    double K = R / l;
                    double P = K * 1000;
                    OneShoulderI = ShoulderI;
                    this.ShoulderCount = ShoulderCount;
                    OneShoulderLength = l;
                    CableOnOneShoulder = OneShoulderLength * 1.05;
                    int ThreadCount = res.ConnectionType == "loop" ? 1 : this.ThreadCount;
                    SummaryCableLength = CableOnOneShoulder * this.ShoulderCount * ThreadCount;

                    // Cable type is built from the core count and mineral type of the circuit.
                    foreach (ResistiveCable cable in _resistiveCables.Where(x => x.Type == $"МиРК-{res.WhireCoreCount}{res.MineralType}"))
                        if (P > cable.Power)
                            SelectedCable = cable;

                    if (SelectedCable == null)
                        return null;

                    // Incremented before the length check, so on break the properties still hold
                    // the accepted shoulder's figures, while the local count is one higher.
                    ShoulderCount++;
                    double Rt = res.ConnectionType == "loop" ? CableOnOneShoulder : OneShoulderLength;
                    if (Rt <= SelectedCable.MaxLength)
                        break;
                }
                // Recomputed from the single-leg length. For example, a 100 m loop with 2
                // shoulders changes from 100 to 50 m per shoulder.
                OneShoulderLength = res.Length / this.ShoulderCount;
            }

            return SelectedCable;
        }
    }

    /// <summary>
    /// The pipe length is threads times the sum of length, flanges, latches and footing, each
    /// weighted by its coefficient, plus 5%, rounded up. For example, length 100 with 2 flanges at
    /// 0.5 over 2 threads gives 202 × 1.05 = 212.1, so 213.
    /// </summary>
    static class CableLengthCalculator
    {
        public static double Calculate(Pipe Pipe, FittingStocksCoeffitient Coeffitients, int ThreadCount)
        {
            return Math.Ceiling((Pipe.Length * ThreadCount + (Pipe.Flanges * Coeffitients.FlangesCoef * ThreadCount + Pipe.Latches * Coeffitients.LatchesCoef * ThreadCount + Pipe.Footing * Coeffitients.FootingCoef * ThreadCount)) * 1.05);
        }
        public static double Calculate(Tank tank)
        {
            double res = 0;
            switch (tank.Type)
            {
                case "CYH":
                    // Step is in millimetres, hence the division by 1000. Half the rows, each a
                    // full circumference, are counted.
                    double LengthRows = Math.Ceiling(tank.Length / (tank.Step / 1000.0));
                    res = LengthRows / 2 * Math.PI * tank.Diameter; // длина труб на боковине
                    break;

                case "CYV":
                    // For example, height 5, heating height 0.8 and step 250 give 16 rows, each
                    // one circumference long.
                    double RowCount = Math.Ceiling(tank.Height * tank.HeatingHeight / (tank.Step / 1000.0));
                    res = RowCount * Math.PI * tank.Diameter; // длина труб на боковине
                    break;

                case "RCT":
                    double RowCount2 = Math.Ceiling(tank.Height * tank.HeatingHeight / (tank.Step / 1000.0));
                    res = ((tank.Diameter + tank.Length) * 2) * RowCount2; // длина труб на боковине
                    break;

                case "SPH":
                    double SphereRowCount = Math.Ceiling(tank.Diameter / (tank.Step / 1000.0));
                    res = SphereRowCount / 2 * Math.PI * tank.Diameter; // длина труб на боковине
                    break;
            }
            // An unknown tank type returns 0.
            return res;
        }
    }

    static class HeatLossCalculator
    {
        public static double Calculate(Pipe pipe)
        {
            // Per-unit-length loss through a cylindrical insulation layer. Only the ratio of
            // diameter to diameter plus both layers matters, so those two need the same unit.
            double koef = 2 * Math.PI * pipe.ConductivityCoefficient * (pipe.MaintainedTemperature - pipe.MinEnvironmentTemperature);
            double logarifm = Math.Log((pipe.Diameter + 2 * pipe.Thickness) / pipe.Diameter);
            return koef / logarifm;
        }

        public static double Calculate(Tank tank)
        {
            double square = SquareCalculator.Calculate(tank);
            int temperature = tank.MaintainedTemperature - tank.MinEnvironmentTemperature;
            // Thickness is in millimetres. For example, conductivity 0.05 at 50 mm gives 1 per
            // square metre per degree.
            double thermalConductivity = tank.ConductivityCoefficient / (tank.Thickness / 1000);

            return square * temperature * thermalConductivity;
        }

        public static double Calculate(Resistive res)
        {
            // Same cylindrical formula as for pipes, applied to the circuit's own fields.
            double koef = 2 * Math.PI * res.ConductivityCoefficient * (res.MaintainedTemperature - res.MinEnvironmentTemperature);
            double logarifm = Math.Log((res.Diameter + 2 * res.Thickness) / res.Diameter);
            return koef / logarifm;
        }
    }
}
