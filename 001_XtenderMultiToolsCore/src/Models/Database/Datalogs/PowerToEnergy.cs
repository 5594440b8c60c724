using System;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    /// <summary>
    /// Totals per phase, L1 to L3, and per device, 1 to 15.
    /// </summary>
    public class PowerToEnergy : IDisposable
    {
        public double EnergyACin;
        public bool EnergyACinCalc;

        public double EnergyACout;
        public bool EnergyACoutCalc;

        public double PowerPv;
        public bool PowerPvCalc;

        public double[] EnergyACinL;
        public double[] EnergyACoutL;
        public double[] PowerPvVT;
        public double[] PowerPvVS;

        public PowerToEnergy()
        {
            EnergyACin = 0;
            EnergyACinCalc = false;

            EnergyACout = 0;
            EnergyACoutCalc = false;

            PowerPv = 0;
            PowerPvCalc = false;

            // The sizes match the L1–L3 and 1–15 numbering used in DatalogTracks.
            EnergyACinL = new double[3];
            EnergyACoutL = new double[3];
            PowerPvVT = new double[15];
            PowerPvVS = new double[15];
        }

        #region IDisposable

        private bool _disposed;

        /// <summary>
        /// A second call does nothing; the arrays become null after disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                EnergyACinL = null;
                EnergyACoutL = null;
                PowerPvVT = null;
                PowerPvVS = null;
            }

            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
