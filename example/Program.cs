using System;
using Logger;

namespace Example
{
    // Describes a measurement run from the command line: Example <fileName> [numberOfPoints]
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Example <fileName> [numberOfPoints]");
                return 1;
            }

            MeasDef def = new MeasDef(args[0]);
            if (args.Length > 1)
            {
                def.endOfMeas = END_OF_MEAS.pointsMeasured;
                def.numberOfPoints = Int64.Parse(args[1]);
            }
            def.showMsg = new ShowStatusMessage(Console.WriteLine);

            // The code that runs a measurement casts showMsg back to call it.
            ShowStatusMessage show = (ShowStatusMessage)def.showMsg;
            show("File: " + def.pathAndFileName);
            show("Measure: " + def.typeMeas + " in " + def.unitsOfMeas + " at " + def.freqGHz + " GHz");
            show("Start: " + def.startOfMeas + ", end: " + def.endOfMeas);
            show("Points: " + def.numberOfPoints + ", spacing: " + def.measurmentSpacing);
            return 0;
        }
    }
}
