/*
 * Holds one temperature-dependent correlation: an ID, its coefficient array, and minimum and
 * maximum temperatures, exposed to COM only through ISFAStreamTDependentProperty since no class
 * interface is generated. Both the four-argument constructor and Clone copy the coefficient array,
 * so an instance does not share its buffer with the caller's array or with the source object; the
 * CorrelationCoefficients getter, however, hands out the internal array itself.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SFAStreamCommon
{
    [
    ComVisible(true),
    Guid("B01FABB4-BC2F-4678-93DF-D9876B5F3079"),
    ClassInterface(ClassInterfaceType.None),
    ProgId("SFAStreamCommon.SFAStreamTDependentProperty"),
    ]
    public class SFAStreamTDependentProperty : ISFAStreamTDependentProperty 
    {
        private int _correlationID;
        private double[] _correlationCoefficients;
        private double _minimumTemperature;
        private double _maximumTemperature;

       public int NumberOfCoefficients
        {
            get { return _correlationCoefficients.Length; }
            set
            {
                // Array.Resize allocates a new array, keeping leading values and zero-filling new
                // slots: [1,2,3] set to 5 gives [1,2,3,0,0], set to 2 gives [1,2]; references
                // taken earlier from the getter keep the old array.
                if (value != _correlationCoefficients.Length)
                    System.Array.Resize(ref _correlationCoefficients, value);
            }
        }

        public int CorrelationID
        {
            get { return _correlationID; }   
            set { _correlationID = value; }
            
        }

        public double[] CorrelationCoefficients
        {
            get { return _correlationCoefficients; }
         }

        public double MinimumTemperature
        {
            get { return _minimumTemperature; }
            set { _minimumTemperature = value; }
            
        }

        public double MaximumTemperature
        {
            get { return _maximumTemperature; }
            set { _maximumTemperature = value; }

        }


        public SFAStreamTDependentProperty()
        {
            _correlationID = 0;
            // An empty array rather than null keeps NumberOfCoefficients and Clone from failing on
            // a fresh instance.
            _correlationCoefficients = new double[0];
            _minimumTemperature = 0.0;
            _maximumTemperature = 0.0;
        }

        public SFAStreamTDependentProperty(Int32 aCorrelationID, double[] aCorrelationCoefficients, double aMinimumTemperature, double aMaximumTemperature)
        {
            _correlationID = aCorrelationID;
            // ToArray throws ArgumentNullException when the argument is null.
            _correlationCoefficients = aCorrelationCoefficients.ToArray();
            _minimumTemperature = aMinimumTemperature;
            _maximumTemperature = aMaximumTemperature;
        }

        public SFAStreamTDependentProperty Clone()
        {
            SFAStreamTDependentProperty lProp = new SFAStreamTDependentProperty();
            lProp._correlationID = _correlationID;
            lProp._correlationCoefficients = _correlationCoefficients.ToArray();
            lProp._minimumTemperature = _minimumTemperature;
            lProp._maximumTemperature = _maximumTemperature;

            return lProp;
        }
    }
}
