/*
 * Validates a tank as soon as it is built, collecting one message per failed rule. Tank.Calculate
 * returns the result early when Error is set; otherwise it fills the four string fields.
 */
using System.Collections.Generic;

namespace ThermalConductivity.Projects
{
    public class TankResult : Result
    {
        public string SummaryPower { get; set; }
        public string Square { get; set; }
        public string CableLength { get; set; }
        public string MaintainedPower { get; set; }

        public TankResult(Tank tank)
        {
            Object = tank;
            // The list is created before any AddError call in this constructor.
            Errors = new List<string>();
            // Equal temperatures also fail: a minimum of 5 with a maintained temperature of 5 adds
            // the error.
            if (tank.MinEnvironmentTemperature >= tank.MaintainedTemperature)
                AddError("Поддерживаемая температура должна быть больше чем минимальная температура окружающей среды!");
            if (tank.Thickness == 0)
                AddError("Не указана толщина изоляции!");
            // 250 is still allowed; 251 adds the error.
            if (tank.MaxExplosureTemperature > 250)
                AddError("Температура воздействия(пропарки) не должна превышать 250 °C!");
            // Both bounds are inclusive: 100 and 300 pass, while 99 and 301 fail.
            if (tank.Step < 100 || tank.Step > 300)
                AddError("Количество шагов укладки должно быть в интервале от 100 до 300");
        }
    }
}
