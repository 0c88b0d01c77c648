using System;
using System.Windows.Forms;

namespace Logger
{
    /// <summary>
    /// Value type: assigning or passing a MeasDef copies every field, so startTime and stopTime set
    /// on a copy are not seen by the caller's instance.
    /// </summary>
    public struct MeasDef
    {
        public string pathAndFileName;         // specifies full path and filename to save measurement data in a text file

        /// <summary>
        /// idx, addr and serNo identify the instrument in different ways; the constructor zeroes
        /// the numbers and leaves serNo empty, so a caller must set whichever one the chosen
        /// interface uses.
        /// </summary>
        public Int64 idx;                      // For GPIB2 parralel port: select '0' to measure on idx '0' or '1' to measure on idx '1' 
        public Int64 addr;                     // when using GPIB or LAN, select the address of the power meter
        public string serNo;                   // used for LAN only, select 'USB0::0X0AAD::0X0191::NS083280033', the serial number of the power meter(N19xxx) 

        public Boolean appendDateAndTimeStamp; // input Boolean value to indicate that we need to append date and time
        public Boolean viewDataUponCompletion; // input Boolean value to indicate that we need to check if user wants to view the file after saving data to a text file

        public Boolean useCommaDelimiter;      // if true, use comma delimited values in file, otherwise use tab delimiter

        //**************************************
        // Define what to measure

        public TYPE_MEAS typeMeas;          // MEAS_TYPE
        public UOM unitsOfMeas;             // UOM
        public double freqGHz;              // frequency

        //**************************************
        // Define What to Indicate for START of Measurement

        public START_OF_MEAS startOfMeas;   // Null, StopClicked, ThresholdOf, DateAndTime
        public double startThreshold;       // Used when START_OF_MEAS = ThresholdOf

        //**************************************
        // Define optional start delay, to provide time for power meteter to stabalise
        // This will occur AFTER defining startOfMeas is indicated

        public Boolean delayEnabled;
        /// <summary>
        /// Only takes effect when delayEnabled is true; 1000 ms by default.
        /// </summary>
        public Int64 delay_msec;            // uses Sleep(), must be long type

        //**************************************
        // Define What to Indicate for END of Measurement

        public END_OF_MEAS endOfMeas;       // Null, StopClicked, lengthOfTime, TimeAndDate

        // Used when END_OF_MEAS = lengthOfTime
        public Int64 measurementTime_msec;  // uses Sleep(), must be long type

        // Used when END_OF_MEAS = numberOfPoints
        public Int64 numberOfPoints;

        //**************************************
        // Define measurment spacing

        public MEAS_SPACING measurmentSpacing;
        public Int64 pt2PtDelay_msec;       // uses Sleep(), must be long type

        //**************************************
        // Define delegate to call each time a point is measurment
        // NOTE -- delegate will return 0 if ok to continue, non-zero to immediately stop measuring (e.g. triggered by another task)

        public object del;                       // EVENT_DEL; 0 if no delegate passed
        /// <summary>
        /// Typed as object, so a delegate stored here is not checked against any signature until it
        /// is cast; null means no delegate was given.
        /// </summary>
        public object showMsg;                   // MSG_DEL; 0 if no delegate passed

        //**************************************
        // If trigger mode, define time to allow between trigger calls to get next sample
        public Int64 triggerTimeOut_msec;   // time to allow between trigger calls

        //**************************************
        // Start and Stop Times -- will be updated by functions at start and stop of measurment
        public System.TimeSpan startTime;   // initialized at measStart()
        public System.TimeSpan stopTime;    // initialized at measStop()

        // Constructor
        // User must, at a minimum, specify a path and filename
        // All other values have default settings
        public MeasDef( string fileName )
        {
            // The only value with no default; all other fields are filled in below, as a struct
            // constructor must assign every field before returning.
            pathAndFileName = fileName;

            idx = 0;                                 // first USB power meter detected by VISA lib
            addr = 0;
            serNo = "";

            // With a stamp appended each run writes a new file instead of reusing pathAndFileName
            // as given.
            appendDateAndTimeStamp  = true;       // every measurment time will have a unique filename
            viewDataUponCompletion  = false;      // donot open results after measurement complete
            useCommaDelimiter = false;            // use tab as default delimiter

            // what to measure
            typeMeas = TYPE_MEAS.CW;              // MEAS_TYPE
            unitsOfMeas = UOM.dBm;                // UOM
            freqGHz = 1.0;                        // frequency

            startOfMeas = START_OF_MEAS.startClicked;

            // -50 dBm is 10^(-5) mW, i.e. 10 nW; the threshold is only read when startOfMeas is
            // ThresholdOf.
            startThreshold = -50;                 // about 30nW, if START_OF_MEAS = ThresholdOf

            delayEnabled = false;
            delay_msec = 1000;                    // about 1 second delay

            endOfMeas = END_OF_MEAS.stopClicked;  

            measurementTime_msec = 1000;          // one second measurement time if ENG_OF_MEAS = measureForDuration

            numberOfPoints = 1000;                // one thousand points if ENG_OF_MEAS = NumberOfPoints

            measurmentSpacing = MEAS_SPACING.asFastasPossible;

            // Default 1 ms gap, which measurmentSpacing's default of asFastasPossible does not
            // call for.
            pt2PtDelay_msec = 1;                  // 1 msec delay between points
            
            del = null;
            showMsg = null;
            
            triggerTimeOut_msec = 1000;           // 1 second wait between trigger activations

            // Both times start at the moment of construction, so stopTime minus startTime is zero
            // until the run updates them.
            startTime = System.DateTime.Now.TimeOfDay;
            stopTime = startTime;
        }
    }
}
