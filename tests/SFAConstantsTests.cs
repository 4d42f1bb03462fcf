/*
 * Pins the numeric ranges of the SFAConstants ids. Scalar property ids stay below 200 and
 * temperature-dependent correlation ids stay above 220.
 */
using Xunit;

namespace SFAStreamCommon.Tests
{
    public class SFAConstantsTests
    {
        [Fact]
        public void IdsKeepTheRangesTheCommentsState()
        {
            int[] lScalarIds = { SFAConstants.ACENTRIC_FACTOR_ID, SFAConstants.CRITICAL_COMPRESSIBILITY_FACTOR_ID, SFAConstants.MOLECULAR_WEIGHT_ID, SFAConstants.NORMAL_MELTING_POINT_ID, SFAConstants.NORMAL_BOILING_POINT_ID, SFAConstants.CRITICAL_TEMPERATURE_ID, SFAConstants.CRITICAL_PRESSURE_ID, SFAConstants.CRITICAL_VOLUME_ID };
            int[] lTDependentIds = { SFAConstants.VAPOR_PRESSURE_ID, SFAConstants.IDEAL_GAS_SPECIFIC_HEAT_ID, SFAConstants.LIQUID_SPECIFIC_HEAT_ID, SFAConstants.GAS_VISCOSITY_ID, SFAConstants.GAS_THERMAL_CONDUCTIVITY_ID };

            Assert.All(lScalarIds, id => Assert.True(id < 200));
            Assert.All(lTDependentIds, id => Assert.True(id > 220));
            // InRange includes both ends, so CODE_PPR78 must be a zero-based index below
            // NB_THERMO_CODES.
            Assert.InRange(SFAConstants.CODE_PPR78, 0, SFAConstants.NB_THERMO_CODES - 1);
        }
    }
}
