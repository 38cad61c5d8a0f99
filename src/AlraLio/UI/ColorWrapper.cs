/*
 * Turns a DeltaE formula into the text shown for it and back; a text that names no formula is
 * refused with an ArgumentException.
 */
using System;
using ATSIICore;

namespace AlraLio.UI.ColorWrapper
{
    public static class DeltaECalculationNameConverter
    {
        public static string GetDeltaEStringFromEnum(EDeltaECalculation deltaECalculation)
        {
            switch (deltaECalculation)
            {
                case EDeltaECalculation.DE2000:
                    return "dE 2000";
                case EDeltaECalculation.DE1976:
                    return "dE 1976";
                case EDeltaECalculation.DEClassic:
                    return "dE Classic";
                case EDeltaECalculation.DECmc:
                    return "dE CMC";
                default:
                    // Reached only for values outside the four members, e.g.
                    // (EDeltaECalculation)9.
                    throw new ArgumentOutOfRangeException("deltaECalculation");
            }
        }

        public static EDeltaECalculation GetDeltaCalculationFromString(string deltaEString)
        {
            // Formats each member and compares with ==, which is exact and case-sensitive, so "de
            // 2000" or a trailing space fails; a member added without a case above makes this loop
            // throw ArgumentOutOfRangeException on reaching it unless an earlier member matched.
            foreach (EDeltaECalculation deltaECalculation in Enum.GetValues(typeof(EDeltaECalculation)))
            {
                if (GetDeltaEStringFromEnum(deltaECalculation) == deltaEString)
                {
                    return deltaECalculation;
                }
            }

            // A null text also ends here, as no member's text equals null.
            throw new ArgumentException("Unknown DeltaE calculation: " + deltaEString, "deltaEString");
        }
    }
}
