/*
 * Checks that a MeasDef built from a file name starts with fixed default settings and copies by
 * value, so changes to an assigned copy leave the original untouched, and that a delegate stored
 * in showMsg still runs after a cast back to ShowStatusMessage.
 */
using System;
using Logger;
using Xunit;

namespace Logger.Tests
{
    public class MeasDefTests
    {
        [Fact]
        public void NewDefinitionHoldsDefaultsAndCopiesByValue()
        {
            MeasDef def = new MeasDef("run1.txt");

            Assert.Equal("run1.txt", def.pathAndFileName);
            Assert.Equal("", def.serNo);
            Assert.True(def.appendDateAndTimeStamp);
            Assert.False(def.useCommaDelimiter);
            Assert.Equal(TYPE_MEAS.CW, def.typeMeas);
            Assert.Equal(UOM.dBm, def.unitsOfMeas);
            Assert.Equal(START_OF_MEAS.startClicked, def.startOfMeas);
            Assert.Equal(-50, def.startThreshold);
            Assert.Equal(1000, def.delay_msec);
            Assert.Equal(END_OF_MEAS.stopClicked, def.endOfMeas);
            Assert.Equal(1000, def.numberOfPoints);
            Assert.Equal(MEAS_SPACING.asFastasPossible, def.measurmentSpacing);
            Assert.Equal(1, def.pt2PtDelay_msec);
            Assert.Null(def.del);
            Assert.Null(def.showMsg);
            // A new definition has equal start and stop times, so their difference is zero.
            Assert.Equal(TimeSpan.Zero, def.stopTime - def.startTime);

            // Assignment copies every field, so the asserts below show the original kept its stop
            // mode, point count and stop time.
            MeasDef copy = def;
            copy.endOfMeas = END_OF_MEAS.pointsMeasured;
            copy.numberOfPoints = 500;
            copy.stopTime = copy.startTime + TimeSpan.FromSeconds(1);

            Assert.Equal(END_OF_MEAS.stopClicked, def.endOfMeas);
            Assert.Equal(1000, def.numberOfPoints);
            Assert.Equal(def.startTime, def.stopTime);
        }

        [Fact]
        public void StatusMessageDelegateIsCalledAfterCastFromShowMsg()
        {
            // The lambda captures this local, which lets the test see the message the delegate
            // received.
            string shown = null;
            MeasDef def = new MeasDef("run1.txt");
            def.showMsg = new ShowStatusMessage(msg => shown = msg);

            ((ShowStatusMessage)def.showMsg)("measuring");

            Assert.Equal("measuring", shown);
        }
    }
}
