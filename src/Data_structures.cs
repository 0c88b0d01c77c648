using System;
using System.Windows.Forms;

namespace Logger
{
    public enum TYPE_MEAS       { CW, Peak };                                       // Type of measurement to do
    public enum UOM             { dBm, V, W };                                      // Unit of measure
    public enum START_OF_MEAS   { startClicked, thresholdExceeded,
                                     externalTTLTrigger, timeOfDay };               // How Measurements were triggered
    /// <summary>
    /// Only the delay option implies a fixed gap between points; the other takes readings back to
    /// back, so spacing then depends on the meter's response time.
    /// </summary>
    public enum MEAS_SPACING    { asFastasPossible, delayBetweenPoints_msec };      // How measurement are evenly sampled

    public enum END_OF_MEAS     { stopClicked, timeExpires,
                                    pointsMeasured, timeOfDay};                     // How Measurements ended

    /// <summary>
    /// Raised with no arguments, so the handler reads the end reason elsewhere.
    /// </summary>
    public delegate void MeasurementHasEnded();

    public delegate void ShowStatusMessage(string msg);

    /// <summary>
    /// Fields are public and uninitialised, so a default point reads all zeros.
    /// </summary>
    public struct measPt{
        public double x;
        public Int32 rslt;
        public double CW;
        public double Pk;       // Peak power
        public double Pls;      // Pulse power
        public double CrF;      // Crest factor
        public double DC;       // Duty cycle
    }
}
