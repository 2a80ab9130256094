/*
 * Holds the results of a resistive line's calculation as display strings, and validates the line
 * while it is built. A maintained temperature not above the minimum environment temperature adds a
 * message, and so does a zero insulation thickness. The exposure temperature is not checked here,
 * so a line with 600 °C exposure gets only these two messages.
 */
using System.Collections.Generic;

namespace ThermalConductivity.Projects
{
    /// <summary>
    /// Constructing the result validates the resistive line; each failed rule adds a message that
    /// sets Error, and Resistive.Calculate then stops.
    /// </summary>
    public class ResistiveResult : Result
    {
        public string HeatPowerCoefOfStock { get; set; }
        public string ThreadCount { get; set; }
        public string ShoulderCount { get; set; }
        public string ShoulderAmperage { get; set; }
        public string ShoulderLength { get; set; }
        public string CableOnOneShoulder { get; set; }
        public string SummaryCableLength { get; set; }
        /// <summary>
        /// Power per metre of cable; SummaryMaintainedPower multiplies it by the summary cable
        /// length.
        /// </summary>
        public string MaintaiedPower { get; set; }
        public string SummaryMaintainedPower { get; set; }
        public string UncontrolTemp { get; set; }

        public ResistiveResult(Resistive res)
        {
            Object = res;
            Errors = new List<string>();
            // Equal temperatures are rejected as well; Calculate divides by the heat loss, which
            // would then be zero.
            if (res.MinEnvironmentTemperature >= res.MaintainedTemperature)
                AddError("Поддерживаемая температура должна быть больше чем минимальная температура окружающей среды!");
            if (res.Thickness == 0)
                AddError("Не указана толщина изоляции!");
        }
    }
}
