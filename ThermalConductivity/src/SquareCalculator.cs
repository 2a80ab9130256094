/*
 * Computes a tank's outer surface area from its type code for HeatLossCalculator. The area is
 * built from its cylinder, box or sphere faces plus end pieces chosen by side, header or bottom
 * codes. Unknown codes add nothing.
 */
using System;
using ThermalConductivity.Projects;

namespace ThermalConductivity
{
    static class SquareCalculator
    {
        public static double Calculate(Tank tank)
        {
            switch (tank.Type)
            {
                case "CYH":
                    return Horizontal(tank);

                case "CYV":
                    return Vertical(tank);

                case "RCT":
                    return Rectangle(tank);

                case "SPH":
                    return Sphere(tank);

                default:
                    return 0;
            }
        }

        #region Расчёт площадей S-Type

        /// <summary>
        /// Four disc areas of the same diameter equal 4πr².
        /// </summary>
        static double Sphere(Tank tank) => 4 * GetCyrcle(tank);

        /// <summary>
        /// Box with Diameter used as width, with each opposite face pair counted twice.
        /// </summary>
        static double Rectangle(Tank tank) =>
            2 * (tank.Diameter * tank.Height + tank.Height * tank.Length + tank.Diameter * tank.Length);

        /// <summary>
        /// Lateral area πDL plus two ends. FLT adds two discs and FDB adds four discs' worth; any
        /// other side code adds nothing.
        /// </summary>
        static double Horizontal(Tank tank)
        {
            double square = Math.PI * tank.Diameter * tank.Length;
            switch (tank.SideType)
            {
                case "FLT":
                    square += GetCyrcle(tank) * 2;
                    break;

                case "FDB":
                    square += GetCyrcle(tank) * 4;
                    break;

                case "CON":
                    square += GetCone(tank) * 2 * 0.8; // 2 дна и 80% боковины
                    break;
            }

            return square;
        }

        /// <summary>
        /// The header and the bottom are added independently, so, for example, a flat header with a
        /// cone bottom adds one disc plus 85% of one cone.
        /// </summary>
        static double Vertical(Tank tank)
        {
            double square = Math.PI * tank.Diameter * tank.Height;
            switch (tank.HeaderType)
            {
                case "FLT":
                    square += GetCyrcle(tank);
                    break;

                case "FDB":
                    square += GetCyrcle(tank) * 2;
                    break;

                case "CON":
                    square += GetCone(tank) * 0.85; // одно дно и 85% боковины
                    break;
            }
            switch (tank.BottomType)
            {
                case "FLT":
                    square += GetCyrcle(tank);
                    break;

                case "FDB":
                    square += GetCyrcle(tank) * 2;
                    break;

                case "CON":
                    square += GetCone(tank) * 0.85; // одно дно и 85% боковины
                    break;
            }

            return square;
        }

        /// <summary>
        /// Disc area π(D/2)². For example, D = 2 gives π.
        /// </summary>
        private static double GetCyrcle(Tank tank) => Math.PI * Math.Pow(tank.Diameter / 2, 2);

        /// <summary>
        /// Lateral cone area is pi*r*slant, where slant = sqrt(r^2 + ConeHeight^2).
        /// </summary>
        private static double GetCone(Tank tank)
        {
            double slant = Math.Sqrt(Math.Pow(tank.Diameter / 2, 2) + Math.Pow(tank.ConeHeight, 2));
            return Math.PI * tank.Diameter / 2 * slant;
        }

        #endregion Расчёт площадей S-Type
    }
}
