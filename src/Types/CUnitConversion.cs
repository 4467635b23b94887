namespace DeviceDriver.Types
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Converts values between the FOUNDATION Fieldbus unit codes of the device's length and
    /// volume units.
    /// </summary>
    public static class CUnitConversion
    {
        /// <summary>
        /// Size of one unit in metres (lengths, codes 1010 to 1022) or cubic metres (volumes,
        /// codes 1034 to 1052).
        /// </summary>
        private static readonly Dictionary<ushort, double> m_Lengths = new Dictionary<ushort, double>
        {
            { 1010, 1.0 },              // m
            { 1011, 1000.0 },           // km
            { 1012, 0.01 },             // cm
            { 1013, 0.001 },            // mm
            { 1014, 1e-6 },             // um
            { 1015, 1e-9 },             // nm
            { 1016, 1e-12 },            // pm
            { 1017, 1e-10 },            // Angstrom
            { 1018, 0.3048 },           // ft
            { 1019, 0.0254 },           // in
            { 1020, 0.9144 },           // yd
            { 1021, 1609.344 },         // mile
            { 1022, 1852.0 },           // nautical mile
        };

        private static readonly Dictionary<ushort, double> m_Volumes = new Dictionary<ushort, double>
        {
            { 1034, 1.0 },              // m3
            { 1035, 1e-3 },             // dm3
            { 1036, 1e-6 },             // cm3
            { 1037, 1e-9 },             // mm3
            { 1038, 1e-3 },             // L
            { 1039, 1e-5 },             // cL
            { 1040, 1e-6 },             // mL
            { 1041, 0.1 },              // hL
            { 1042, 1.6387064e-5 },     // in3
            { 1043, 0.028316846592 },   // ft3
            { 1044, 0.764554857984 },   // yd3
            { 1045, 4168181825.44058 }, // mile3
            { 1046, 4.73176473e-4 },    // pint
            { 1047, 9.46352946e-4 },    // quart
            { 1048, 3.785411784e-3 },   // US gallon
            { 1049, 4.54609e-3 },       // imperial gallon
            { 1050, 0.03523907016688 }, // bushel
            { 1051, 0.158987294928 },   // barrel
            { 1052, 0.119240471196 },   // liquid barrel
        };

        /// <summary>
        /// Converts value from sourceUnit to targetUnit, e.g. (1013, 2.5, 1010) turns 2.5 m into
        /// 2500 mm. A pair of units that are not both lengths or both volumes leaves the value
        /// unchanged.
        /// </summary>
        public static double UnitConversion(ushort targetUnit, double value, ushort sourceUnit)
        {
            foreach (Dictionary<ushort, double> units in new[] { m_Lengths, m_Volumes })
            {
                double sourceSize, targetSize;
                if (units.TryGetValue(sourceUnit, out sourceSize) && units.TryGetValue(targetUnit, out targetSize))
                    return value * sourceSize / targetSize;
            }
            return value;
        }
    }
}
