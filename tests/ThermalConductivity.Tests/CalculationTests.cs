/*
 * Checks the calculation rules against the catalogue loaded in AppContext.db. The checks cover the
 * validation messages of the three result types and cable choice for pipes, tanks and resistive
 * lines. They also cover cable length and surface area by tank shape, heat loss through
 * insulation, and the object that Project.DeleteObject returns. Calculator builds a
 * CableCalculator over the heating cables for a given heat loss. Its thread and shoulder counts
 * are read after GetCable, so each check uses a fresh calculator. Mark formats a cable as type and
 * power, the same text the results show, and passes null through for no cable.
 */
using System;
using System.Linq;
using ThermalConductivity.Models;
using ThermalConductivity.Projects;
using Xunit;

namespace ThermalConductivity.Tests
{
    /// <summary>
    /// The rules that the calculations rest on, with the catalogue of the built database.
    /// </summary>
    public class CalculationTests
    {
        static CableCalculator Calculator(double heatLoss) => new CableCalculator(AppContext.db.Cables.Local.ToList(), heatLoss);

        static string Mark(Cable cable) => cable == null ? null : $"{cable.Type} {cable.Power}";

        [Fact]
        public void ResultsValidateTheirObjects()
        {
            // Every rule fails here: equal temperatures, zero thickness, exposure above 250 and a
            // step of 99, below the range; the messages come in that order.
            var tank = new TankResult(new Tank { MinEnvironmentTemperature = 20, MaintainedTemperature = 20, MaxExplosureTemperature = 251, Step = 99 });
            Assert.Equal(new[] { "Поддерживаемая температура должна быть больше чем минимальная температура окружающей среды!",
                "Не указана толщина изоляции!", "Температура воздействия(пропарки) не должна превышать 250 °C!",
                "Количество шагов укладки должно быть в интервале от 100 до 300" }, tank.Errors);
            // The boundaries pass: exposure of exactly 250 and a step of exactly 300.
            Assert.False(new TankResult(new Tank { MaintainedTemperature = 1, Thickness = 1, MaxExplosureTemperature = 250, Step = 300 }).Error);

            // A default pipe also fails the temperature and thickness rules, hence three messages.
            var pipe = new PipeResult(new Pipe { MaxExplosureTemperature = 300 });
            Assert.Equal(3, pipe.Errors.Count);
            Assert.Contains("Температура воздействия(пропарки) не должна превышать 250 °C!", pipe.Errors);
            Assert.False(new PipeResult(new Pipe { MaintainedTemperature = 1, Thickness = 1, MaxExplosureTemperature = 250 }).Error);
            // Calculate returns at validation, so no result value such as HeatLoss is filled.
            Assert.Null(((PipeResult)new Pipe().Calculate()).HeatLoss);

            // Exposure of 600 adds no message for a resistive line; the two are temperature and
            // thickness, and the cable is left unset.
            var res = (ResistiveResult)new Resistive { MaxExplosureTemperature = 600 }.Calculate();
            Assert.Equal(2, res.Errors.Count);
            Assert.Null(res.CableMark);
            Assert.False(new ResistiveResult(new Resistive { MaintainedTemperature = 1, Thickness = 1 }).Error);
        }

        [Fact]
        public void CableFamilyFollowsProductAndExposureTemperatures()
        {
            // Product at 100 °C or exposure at 150 °C takes the СТК family; 60 and 100 take НТКэ,
            // or НТК when aggressive; exposure above 250 leaves no cable.
            var pipe = new Pipe { MaintainedTemperature = 20, MaxProductTemperature = 100, MaxExplosureTemperature = 150 };
            Assert.Equal("СТК 15", Mark(Calculator(10).GetCable(pipe)));
            pipe.MaxProductTemperature = 60;
            pipe.MaxExplosureTemperature = 100;
            Assert.Equal("НТКэ 17", Mark(Calculator(10).GetCable(pipe)));
            pipe.Aggressive = true;
            Assert.Equal("НТК 17", Mark(Calculator(10).GetCable(pipe)));
            pipe.MaxExplosureTemperature = 251;
            Assert.Null(Calculator(10).GetCable(pipe));
        }

        [Fact]
        public void CableSplitsTheLossOverThreadsWhenNoPowerIsEnough()
        {
            // No single НТК cable covers 60 W/m, so the loss is split over three threads of НТК
            // 25.
            var calculator = Calculator(60);
            var cable = calculator.GetCable(new Pipe { MaintainedTemperature = 10, Aggressive = true });
            Assert.Equal("НТК 25", Mark(cable));
            Assert.Equal(3, calculator.ThreadCount);
        }

        [Fact]
        public void CableStepsUpWhenItsOutputAtTheMaintainedTemperatureFallsShort()
        {
            // НТК 17 gives 12.42 W/m at 40 °C: the next power, or a second thread on a wide pipe.
            var calculator = Calculator(16.5);
            Assert.Equal("НТКэ 25", Mark(calculator.GetCable(new Pipe { MaintainedTemperature = 40 })));
            Assert.Equal(1, calculator.ThreadCount);
            // A new calculator, so ThreadCount reflects this pipe alone.
            calculator = Calculator(16.5);
            Assert.Equal("НТКэ 17", Mark(calculator.GetCable(new Pipe { MaintainedTemperature = 40, Diameter = 159 })));
            Assert.Equal(2, calculator.ThreadCount);

            // The strongest НТК gives 21.85 W/m at 60 °C: the next family, from its weakest cable on.
            Assert.Equal("СТК 45", Mark(Calculator(35).GetCable(new Pipe { MaintainedTemperature = 60 })));

            // The strongest ВТК gives 52 W/m at 150 °C: no cable.
            Assert.Null(Calculator(70).GetCable(new Pipe { MaintainedTemperature = 150, MaxExplosureTemperature = 250, MaxProductTemperature = 200 }));
            // A 1000 W/m loss finds no cable at all.
            Assert.Null(Calculator(1000).GetCable(new Pipe { MaxExplosureTemperature = 250, MaxProductTemperature = 200 }));
        }

        [Fact]
        public void TankCableCoversTheLossPerMetreOfLaidCable()
        {
            // 8 rows of 2π m: 50.27 m, so 600 W need more than 11.9 W/m.
            var tank = new Tank { Diameter = 2, Height = 3 };
            // 600 W over 50.27 m is 11.94 W/m, met by НТКэ 17; 400 W is 7.96 W/m, met by НТКэ 10.
            Assert.Equal("НТКэ 17", Mark(Calculator(600).GetCable(tank)));
            Assert.Equal("НТКэ 10", Mark(Calculator(400).GetCable(tank)));
            // Without a height no cable is returned, even for 100 W.
            Assert.Null(Calculator(100).GetCable(new Tank { Diameter = 2 }));
        }

        [Fact]
        public void ResistiveCableAddsShouldersPerFiftyAmperes()
        {
            // A stock coefficient of 1 leaves the 20 W/m loss unscaled, so 1000 m needs 20 kW.
            var res = new Resistive { Length = 1000, CoefficientOfStock = 1 };
            var calculator = new CableCalculator(AppContext.db.ResistiveCables.Local.ToList(), 20);
            var cable = calculator.GetCable(res);
            // 20 kW at 220 V: 90.9 A over two shoulders of 500 m; 4.84 Ohm on 500 m is 9.68 Ohm/km.
            Assert.Equal(2, calculator.ShoulderCount);
            Assert.Equal(45.45, Math.Round(calculator.OneShoulderI, 2));
            Assert.Equal(500, calculator.OneShoulderLength);
            // Each 500 m shoulder is laid with 5% extra, 525 m, and two shoulders give 1050 m.
            Assert.Equal(525, calculator.CableOnOneShoulder);
            Assert.Equal(1050, calculator.SummaryCableLength);
            // For resistive cables Power holds Ohm/km, here 7.0 against the 9.68 Ohm/km worked out
            // above.
            Assert.Equal(("РК", 7.0), (cable.Type, cable.Power));

            // A loop doubles the threads and the summary length: 2 × 1050 = 2100 m.
            res.ConnectionType = "loop";
            calculator = new CableCalculator(AppContext.db.ResistiveCables.Local.ToList(), 20);
            calculator.GetCable(res);
            Assert.Equal((2, 2, 2100.0), (calculator.ThreadCount, calculator.ShoulderCount, calculator.SummaryCableLength));

            // At 100 W/m the 1000 m line needs 100 kW, and no cable is found.
            Assert.Null(new CableCalculator(AppContext.db.ResistiveCables.Local.ToList(), 100).GetCable(new Resistive { Length = 1000, CoefficientOfStock = 1 }));
        }

        [Fact]
        public void MineralCableTakesShouldersUntilOneFitsItsMaximumLength()
        {
            // At 1 W/m the mineral cable's maximum length sets the shoulders: 1000 m takes three
            // of 333.33 m.
            var res = new Resistive { Length = 1000, CoefficientOfStock = 1, HeatingType = "МиРК-М", MineralType = "М", WhireCoreCount = 1 };
            var calculator = new CableCalculator(AppContext.db.ResistiveCables.Local.ToList(), 1);
            var cable = calculator.GetCable(res);
            Assert.Equal("МиРК-1М", cable.Type);
            Assert.Equal(3, calculator.ShoulderCount);
            Assert.Equal(Math.Round(1000 / 3.0, 6), Math.Round(calculator.OneShoulderLength, 6));

            // A loop of 150 m lays 300 m of cable out and back, 315 m with 5%: one shoulder fits 400 m.
            res = new Resistive { Length = 150, ConnectionType = "loop", CoefficientOfStock = 1, HeatingType = "МиРК-М", MineralType = "М", WhireCoreCount = 1 };
            calculator = new CableCalculator(AppContext.db.ResistiveCables.Local.ToList(), 1);
            Assert.NotNull(calculator.GetCable(res));
            Assert.Equal(1, calculator.ShoulderCount);
        }

        [Fact]
        public void CableLengthCountsRowsAndFittings()
        {
            // Per fitting: 1 m for a latch, 0.5 m for a flange, 0.2 m for a footing.
            var coefficients = new FittingStocksCoeffitient { LatchesCoef = 1, FlangesCoef = 0.5, FootingCoef = 0.2 };
            // 10 m on 2 threads is 20 m, plus 5% is 21. With fittings, 10 + 2 + 1 + 1 = 14 m, and
            // 14 × 1.05 = 14.7 is rounded up to 15.
            Assert.Equal(21, CableLengthCalculator.Calculate(new Pipe { Length = 10 }, coefficients, 2));
            Assert.Equal(Math.Ceiling((10 + 2 + 1 + 1) * 1.05), CableLengthCalculator.Calculate(new Pipe { Length = 10, Latches = 2, Flanges = 2, Footing = 5 }, coefficients, 1));

            // The expected lengths follow the shape. CYV lays 8 circumferences of 2π m for a 3 m
            // height, and CYH 10 for a 4 m length. RCT lays 8 perimeters of 12 m and SPH 5
            // circumferences. An unknown type gives 0.
            Assert.Equal(8 * Math.PI * 2, CableLengthCalculator.Calculate(new Tank { Type = "CYV", Diameter = 2, Height = 3 }), 6);
            Assert.Equal(20 / 2 * Math.PI * 2, CableLengthCalculator.Calculate(new Tank { Type = "CYH", Diameter = 2, Length = 4 }), 6);
            Assert.Equal(8 * 12.0, CableLengthCalculator.Calculate(new Tank { Type = "RCT", Diameter = 2, Length = 4, Height = 3 }), 6);
            Assert.Equal(10 / 2 * Math.PI * 2, CableLengthCalculator.Calculate(new Tank { Type = "SPH", Diameter = 2 }), 6);
            Assert.Equal(0, CableLengthCalculator.Calculate(new Tank { Type = "XXX", Diameter = 2 }));
        }

        [Fact]
        public void SquareFollowsTankTypeAndEnds()
        {
            // circle is πr² for the 1 m radius, and cone is the lateral area πr√(r²+h²) with a 1 m
            // cone height.
            double circle = Math.PI, cone = Math.PI * Math.Sqrt(2);
            Assert.Equal(Math.PI * 2 * 4 + 2 * circle, SquareCalculator.Calculate(new Tank { Type = "CYH", Diameter = 2, Length = 4, SideType = "FLT" }), 6);
            // A dished end (FDB) counts twice a flat one. A conical end counts 0.8 of its cone
            // surface on a horizontal tank and 0.85 as a vertical header.
            Assert.Equal(Math.PI * 2 * 4 + 4 * circle, SquareCalculator.Calculate(new Tank { Type = "CYH", Diameter = 2, Length = 4, SideType = "FDB" }), 6);
            Assert.Equal(Math.PI * 2 * 4 + 2 * 0.8 * cone, SquareCalculator.Calculate(new Tank { Type = "CYH", Diameter = 2, Length = 4, SideType = "CON", ConeHeight = 1 }), 6);
            Assert.Equal(Math.PI * 2 * 3 + circle + 0.85 * cone,
                SquareCalculator.Calculate(new Tank { Type = "CYV", Diameter = 2, Height = 3, HeaderType = "CON", BottomType = "FLT", ConeHeight = 1 }), 6);
            Assert.Equal(Math.PI * 2 * 3 + 2 * circle + circle,
                SquareCalculator.Calculate(new Tank { Type = "CYV", Diameter = 2, Height = 3, HeaderType = "FDB", BottomType = "FLT" }), 6);
            // A rectangular tank counts its full box surface; a sphere counts 4πr².
            Assert.Equal(2 * (2 * 3 + 3 * 4 + 2 * 4), SquareCalculator.Calculate(new Tank { Type = "RCT", Diameter = 2, Height = 3, Length = 4 }), 6);
            Assert.Equal(4 * circle, SquareCalculator.Calculate(new Tank { Type = "SPH", Diameter = 2 }), 6);
            Assert.Equal(0, SquareCalculator.Calculate(new Tank { Type = "XXX", Diameter = 2 }));
        }

        [Fact]
        public void HeatLossThroughInsulation()
        {
            // Cylindrical wall: 2πλΔT / ln(outer/inner). λ is 0.05, ΔT is 5 − (−40) = 45, and the
            // outer diameter is 57 + 2 × 50 = 157 mm.
            double pipe = 2 * Math.PI * 0.05 * 45 / Math.Log(157 / 57.0);
            Assert.Equal(pipe, HeatLossCalculator.Calculate(new Pipe { Diameter = 57, Thickness = 50, MaintainedTemperature = 5, MinEnvironmentTemperature = -40 }), 9);
            // A resistive line with the same data gives the same loss per metre.
            Assert.Equal(pipe, HeatLossCalculator.Calculate(new Resistive { Diameter = 57, Thickness = 50, MaintainedTemperature = 5, MinEnvironmentTemperature = -40 }), 9);
            var tank = new Tank { Type = "SPH", Diameter = 2, Thickness = 100, MaintainedTemperature = 20, MinEnvironmentTemperature = -20 };
            // Sphere: the area 4π m² times λ 0.05 and ΔT 40, over a 0.1 m thickness.
            Assert.Equal(4 * Math.PI * 40 * 0.05 / 0.1, HeatLossCalculator.Calculate(tank), 9);
        }

        [Fact]
        public void DeleteChoosesTheNextObject()
        {
            var project = new Project();
            var pipes = new[] { new Pipe(), new Pipe(), new Pipe() };
            project.Pipes.AddRange(pipes);
            // Deleting returns the previous object. When the first is deleted it returns the next
            // one, and null once the list is empty.
            Assert.Same(pipes[0], project.DeleteObject(pipes[1]));
            Assert.Same(pipes[2], project.DeleteObject(pipes[0]));
            Assert.Null(project.DeleteObject(pipes[2]));

            var tanks = new[] { new Tank(), new Tank() };
            project.Tanks.AddRange(tanks);
            Assert.Same(tanks[0], project.DeleteObject(tanks[1]));
            var lines = new[] { new Resistive(), new Resistive() };
            project.Resistives.AddRange(lines);
            Assert.Same(lines[1], project.DeleteObject(lines[0]));
            // Each deletion touches only the list of its object's type.
            Assert.Equal((1, 1), (project.Tanks.Count, project.Resistives.Count));
        }
    }
}
