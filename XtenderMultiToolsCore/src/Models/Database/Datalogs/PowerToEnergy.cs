/*
 * Holds three running energy totals, each paired with a bool flag, plus four arrays of per-item
 * values. The constructor zeroes the totals, clears the flags and allocates arrays of 3, 3, 15 and
 * 15 entries. Dispose only drops the array references.
 */
using System;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    public class PowerToEnergy : IDisposable
    {
        public double EnergyACin;
        public bool EnergyACinCalc;

        public double EnergyACout;
        public bool EnergyACoutCalc;

        public double EnergyPv;
        public bool EnergyPvCalc;

        public double[] EnergyACinL;
        public double[] EnergyACoutL;
        public double[] EnergyPvVT;
        public double[] EnergyPvVS;

        public PowerToEnergy()
        {
            EnergyACin = 0;
            EnergyACinCalc = false;

            EnergyACout = 0;
            EnergyACoutCalc = false;

            EnergyPv = 0;
            EnergyPvCalc = false;

            EnergyACinL = new double[3];
            EnergyACoutL = new double[3];
            EnergyPvVT = new double[15];
            EnergyPvVS = new double[15];
        }

        #region IDisposable

        private bool _disposed;

        protected virtual void Dispose(bool disposing)
        {
            // Later calls return here. After the first call all four arrays are null, while the
            // totals and flags keep their values.
            if (_disposed) return;

            if (disposing)
            {
                EnergyACinL = null;
                EnergyACoutL = null;
                EnergyPvVT = null;
                EnergyPvVS = null;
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
