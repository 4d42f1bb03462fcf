/*
 * Fixes the copy rules of SFAStreamTDependentProperty. The constructor copies the caller's array
 * and rejects null. CorrelationCoefficients returns the live array. NumberOfCoefficients resizes
 * by padding with zeros or cutting from the end. A clone, whether made through the class or the
 * interface, changes independently of its source.
 */
using System;
using Xunit;

namespace SFAStreamCommon.Tests
{
    public class SFAStreamTDependentPropertyTests
    {
        [Fact]
        public void EmptyRecordTakesCoefficientsThroughResizeAndLiveArray()
        {
            SFAStreamTDependentProperty lProp = new SFAStreamTDependentProperty();
            lProp.NumberOfCoefficients = 3;
            // Index 2 exists only because the resize made three slots, and the first two stay 0.0.
            lProp.CorrelationCoefficients[2] = 4.0;

            Assert.Equal(new double[] { 0.0, 0.0, 4.0 }, lProp.CorrelationCoefficients);
        }

        [Fact]
        public void CloneThroughInterfaceCopiesTheRecord()
        {
            ISFAStreamTDependentProperty lProp = new SFAStreamTDependentProperty(SFAConstants.VAPOR_PRESSURE_ID, new double[] { 1.0, 2.0 }, 200.0, 400.0);
            // Called through the interface, so the result is typed as
            // ISFAStreamTDependentProperty.
            ISFAStreamTDependentProperty lClone = lProp.Clone();

            Assert.Equal(SFAConstants.VAPOR_PRESSURE_ID, lClone.CorrelationID);
            Assert.Equal(new double[] { 1.0, 2.0 }, lClone.CorrelationCoefficients);
            Assert.Equal(200.0, lClone.MinimumTemperature);
            Assert.Equal(400.0, lClone.MaximumTemperature);
        }

        [Fact]
        public void ResizeGrowsWithZerosAndShrinksKeepingTheFirst()
        {
            SFAStreamTDependentProperty lProp = new SFAStreamTDependentProperty(1, new double[] { 1.0, 2.0, 3.0 }, 0.0, 1.0);

            lProp.NumberOfCoefficients = 5;
            Assert.Equal(new double[] { 1.0, 2.0, 3.0, 0.0, 0.0 }, lProp.CorrelationCoefficients);

            // Shrinking from five to two keeps indices 0 and 1 and drops the rest.
            lProp.NumberOfCoefficients = 2;
            Assert.Equal(new double[] { 1.0, 2.0 }, lProp.CorrelationCoefficients);
        }

        [Fact]
        public void ConstructorCopiesTheCallersArrayAndRejectsNull()
        {
            double[] lCoefficients = { 1.0, 2.0 };
            SFAStreamTDependentProperty lProp = new SFAStreamTDependentProperty(1, lCoefficients, 0.0, 1.0);
            // Editing the caller's array after construction must not reach the record, which shows
            // the constructor took a copy.
            lCoefficients[0] = 9.0;

            Assert.Equal(1.0, lProp.CorrelationCoefficients[0]);
            Assert.Throws<ArgumentNullException>(() => new SFAStreamTDependentProperty(1, null, 0.0, 1.0));
        }

        [Fact]
        public void ChangingTheCloneLeavesTheOriginal()
        {
            SFAStreamTDependentProperty lProp = new SFAStreamTDependentProperty(SFAConstants.VAPOR_PRESSURE_ID, new double[] { 1.0, 2.0 }, 200.0, 400.0);
            // Clone on the class type returns SFAStreamTDependentProperty, so the setters below
            // need no cast.
            SFAStreamTDependentProperty lClone = lProp.Clone();
            lClone.CorrelationCoefficients[0] = 9.0;
            lClone.CorrelationID = SFAConstants.GAS_VISCOSITY_ID;
            lClone.MaximumTemperature = 350.0;

            // A clone sharing the coefficient array would fail here, because the clone's 9.0 would
            // show in the original.
            Assert.Equal(new double[] { 1.0, 2.0 }, lProp.CorrelationCoefficients);
            Assert.Equal(SFAConstants.VAPOR_PRESSURE_ID, lProp.CorrelationID);
            Assert.Equal(400.0, lProp.MaximumTemperature);
        }
    }
}
