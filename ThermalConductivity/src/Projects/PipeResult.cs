using System.Collections.Generic;

namespace ThermalConductivity.Projects
{
    /// <summary>
    /// Constructing the result validates the pipe; each failed rule adds a message that sets Error,
    /// and Pipe.Calculate then stops.
    /// </summary>
    public class PipeResult : Result
    {
        public string HeatingLossCoefOfStock { get; set; }
        public string CableLength { get; set; }
        public string SummaryPower { get; set; }
        public string MaintainedPower { get; set; }
        public string ThreadCount { get; set; }

        public PipeResult(Pipe pipe)
        {
            Object = pipe;
            Errors = new List<string>();
            if (pipe.MinEnvironmentTemperature >= pipe.MaintainedTemperature)
                AddError("Поддерживаемая температура должна быть больше чем минимальная температура окружающей среды!");
            if (pipe.Thickness == 0)
                AddError("Не указана толщина изоляции!");
            if (pipe.MaxExplosureTemperature > 250)
                AddError("Температура воздействия(пропарки) не должна превышать 250 °C!");
        }
    }
}
