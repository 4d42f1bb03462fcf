/*
 * Walks one correlation record through building, growing and cloning. Each stage sits between a
 * paired Logger.Enter and Logger.Leave, so the trace nests under "Example". The resized record is
 * then handled only through the interface. Only the clone is edited, so the two printed lines show
 * whether the clone shares data with the original.
 */
using System;

namespace SFAStreamCommon.Example
{
    /// <summary>
    /// Builds a vapor-pressure correlation, resizes it, clones it through its interface and
    /// changes the clone, tracing each step with Logger.
    /// </summary>
    public static class Program
    {
        //---------------------------------------------------
        static void Print(string aLabel, ISFAStreamTDependentProperty aProp)
        {
            // String.Join separates the coefficients with commas, so all five values print after
            // the resize.
            Console.WriteLine(aLabel + ": id " + aProp.CorrelationID + ", " + aProp.MinimumTemperature + " K to " + aProp.MaximumTemperature + " K, coefficients [" + String.Join(", ", aProp.CorrelationCoefficients) + "]");
        }

        //---------------------------------------------------
        public static void Main()
        {
            Logger.Enter("Example");

            Logger.Enter("Build vapor pressure correlation");
            SFAStreamTDependentProperty lVaporPressure = new SFAStreamTDependentProperty(SFAConstants.VAPOR_PRESSURE_ID, new double[] { 73.649, -7258.2, -7.3037, 4.1653E-06 }, 273.16, 647.1);
            Logger.Leave("Build vapor pressure correlation");

            Logger.Enter("Resize to 5 coefficients");
            // Growing from four to five keeps the first four values and pads with 0.0, so index 4
            // exists for the next line.
            lVaporPressure.NumberOfCoefficients = 5;
            // The returned array is the record's own, so this write sticks.
            lVaporPressure.CorrelationCoefficients[4] = 2.0;
            Logger.Leave("Resize to 5 coefficients");

            Logger.Enter("Clone and change the clone");
            ISFAStreamTDependentProperty lOriginal = lVaporPressure;
            ISFAStreamTDependentProperty lClone = lOriginal.Clone();
            // The clone's first coefficient becomes 70.0 while the original keeps 73.649.
            lClone.CorrelationCoefficients[0] = 70.0;
            Logger.Leave("Clone and change the clone");

            Print("Original", lOriginal);
            Print("Clone", lClone);

            Logger.Leave("Example");
        }
    }
}
