/*
 * Defines shared integer constants: capacity limits, thermodynamic code numbers, and numeric
 * property IDs ranging from identifiers such as name, formula and CAS number to physical
 * properties.
 */
using System;

namespace SFAStreamCommon
{
    public static class SFAConstants
    {
        /// <summary>
        /// Being const, these values are copied into referencing assemblies at compile time, so
        /// changing any of them requires rebuilding those assemblies.
        /// </summary>
        public const Int32 MAX_COMPOUNDS = 200;
        public const Int32 MAX_PURE_PROPERTIES = 400;
        public const Int32 MAX_TDEPENDENT_PROPERTIES = 18;
        public const Int32 NB_THERMO_CODES = 30;

        public const Int32 CODE_PPR78 = 0;
        public const Int32 CAS_REGISTRY_NUMBER_ID = 11;
        public const Int32 COMPOUND_NAME_ID = 3;
        public const Int32 CHEMICAL_FORMULA_ID = 10;
        public const Int32 CHEMICAL_FAMILY_ID = 12;

        public const Int32 PPR78_DECOMPOSITIOON_ID = 203;
        public const Int32 INTRINSIC_NUMBER_ID = 32;


        /// <summary>
        /// IDs 13 through 20 form one contiguous block, declared here out of numeric order.
        /// </summary>
        public const Int32 ACENTRIC_FACTOR_ID = 20;
        public const Int32 CRITICAL_COMPRESSIBILITY_FACTOR_ID = 19;
        public const Int32 MOLECULAR_WEIGHT_ID = 13;
        public const Int32 NORMAL_MELTING_POINT_ID = 14;
        public const Int32 NORMAL_BOILING_POINT_ID = 15;
        public const Int32 CRITICAL_TEMPERATURE_ID = 16;
        public const Int32 CRITICAL_PRESSURE_ID = 17;
        public const Int32 CRITICAL_VOLUME_ID = 18;
        public const Int32 VAPOR_PRESSURE_ID = 221;
        public const Int32 IDEAL_GAS_SPECIFIC_HEAT_ID = 227;
        public const Int32 LIQUID_SPECIFIC_HEAT_ID = 224;
        public const Int32 GAS_VISCOSITY_ID = 228;
        public const Int32 GAS_THERMAL_CONDUCTIVITY_ID = 229;



        /// <summary>
        /// Distinct from CODE_PPR78 above, which is 0.
        /// </summary>
        public const Int32 CODE_DECOMPOSITION_PPR78 = 7;
    }
}
