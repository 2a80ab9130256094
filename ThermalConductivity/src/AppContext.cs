/*
 * Entity Framework context over ten tables of pipe, tank, insulation and cable reference data,
 * reached through one shared static instance whose private constructor reads every table into the
 * context's memory.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using ThermalConductivity.Models;

namespace ThermalConductivity
{
    public class AppContext : DbContext
    {
        public DbSet<Diameter> Diameters { get; set; }
        public DbSet<PipeType> PipeTypes { get; set; }
        public DbSet<ThermalInsulation> ThermalInsulations { get; set; }
        public DbSet<TankType> TankTypes { get; set; }
        public DbSet<TankStyle> TankStyles { get; set; }
        public DbSet<InsulationCoefficient> InsulationCoefficients { get; set; }
        public DbSet<FittingStocksCoeffitient> FittingStocksCoeffitients { get; set; }

        public DbSet<Cable> Cables { get; set; }
        public DbSet<CablePower> CablePowers { get; set; }
        public DbSet<ResistiveCable> ResistiveCables { get; set; }

        /// <summary>
        /// Built once, on first use of the type, and shared by every caller; CableCalculator reads
        /// CablePowers through it.
        /// </summary>
        public static AppContext db { get; } = new AppContext();

        /// <summary>
        /// Private, so the only instance is db, and all the Load calls run before any code can
        /// query it.
        /// </summary>
        private AppContext() : base("DefaultConnection")
        {
            PipeTypes.Load();
            ThermalInsulations.Load();
            InsulationCoefficients.Load();
            Diameters.Load();
            FittingStocksCoeffitients.Load();
            Cables.Load();
            CablePowers.Load();
            TankStyles.Load();
            TankTypes.Load();
            ResistiveCables.Load();
        }
    }
}
