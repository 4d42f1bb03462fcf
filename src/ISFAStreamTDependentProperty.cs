/*
 * Declares the dual COM interface for reading a temperature-dependent correlation: its ID,
 * coefficients, temperature range, and a copy.
 */
using System;
using System.Runtime.InteropServices;

namespace SFAStreamCommon
{
    [
        ComVisible(true),
        Guid("D3F0FBC3-3202-43E5-BA3D-B4524CA53BB4"),
         InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ISFAStreamTDependentProperty
    {
       int CorrelationID { get; }
       double[] CorrelationCoefficients { get; }

        double MinimumTemperature { get; }
        double MaximumTemperature { get; }

        /// <summary>
        /// Returns the concrete class, not this interface.
        /// </summary>
        SFAStreamTDependentProperty Clone();
    }
}
