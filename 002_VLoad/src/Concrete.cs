/*
 * Holds fixed material values for a set of concrete strength classes and returns single values by
 * an integer id. ConcreteTypes and ConcreteTypeNames both run over 14 positions, with 0 as the
 * undefined choice. The six value tables hold 13 entries each, and every getter uses the id it
 * receives directly as the array index, without a shift.
 */
using System;

using VLoad.Properties;

namespace VLoad
{
    public class Concrete
    {
        public enum ConcreteTypes
        {
            none = 0,
            C20_25 = 1,
            C25_30 = 2,
            C30_37 = 3,
            C35_45 = 4,
            C40_50 = 5,
            C45_55 = 6,
            C50_60 = 7,
            C55_67 = 8,
            C60_75 = 9,
            C70_85 = 10,
            C80_95 = 11,
            C90_105 = 12,
            C100_115 = 13
        }

        /// <summary>
        /// Entry i is the display text for ConcreteTypes value i, so casting the enum to int gives
        /// the index into this array.
        /// </summary>
        public static string[] ConcreteTypeNames = {
            "nicht definiert",
            "C20/25", 
            "C25/30",
            "C30/37", 
            "C35/45", 
            "C40/50", 
            "C45/55", 
            "C50/60", 
            "C55/67", 
            "C60/75", 
            "C70/85", 
            "C80/95", 
            "C90/105", 
            "C100/115"
        };

        /// <summary>
        /// The six tables are parallel, so position k in one belongs with position k in the others;
        /// for example, position 2 holds e0Mod 31900, eMod 28300 and fck 30.
        /// </summary>
        static double[] e0Mods = {    // Beton-Modul
            28800, 
            30500, 
            31900, 
            33300, 
            34500, 
            35700, 
            36800, 
            37800, 
            38800, 
            40600, 
            42300, 
            43800, 
            45200
        };
        /// <summary>
        /// At each position this value is at most the e0Mods value, and the two tables are equal at
        /// the last three positions (42300, 43800, 45200).
        /// </summary>
        static double[] eMods = { // Schnittgrößen-Modul
            24900, 
            26700, 
            28300, 
            29900, 
            31400, 
            32800, 
            34300, 
            35700, 
            37000, 
            39700, 
            42300, 
            43800, 
            45200
        };
        /// <summary>
        /// All 13 entries are 2500, so GetRhoVal gives the same result for every valid id.
        /// </summary>
        static double[] rhoVals = {   // Beton-Rohdichte
            2500,
            2500,
            2500, 
            2500, 
            2500, 
            2500, 
            2500, 
            2500, 
            2500,
            2500,
            2500, 
            2500, 
            2500
        };
        static double[] alphaTVals = {    // Beton-Temperaturausdehnungszahl 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001, 
            0.00001
        };
        /// <summary>
        /// fckVals[k] equals the first number in ConcreteTypeNames[k + 1]; for example, fckVals[0]
        /// = 20 pairs with "C20/25".
        /// </summary>
        static double[] fckVals = { 20,25,30,35,40,45,50,55,60,70,80,90,100};
        static double[] pwminVals = { 0.7, 0.83, 0.93, 1.02,1.12,1.21,1.31,1.34,1.41,1.47,1.54,1.60,1.66 };



        /// <summary>
        /// The rho argument only matters for ids above 14; at or below 14 the stored table value is
        /// returned unchanged, whatever rho is.
        /// </summary>
        public static double GetEModVal(int concreteId, double rho)
        {
            if (concreteId <= 14)
                return eMods[concreteId];    // Rohdichte der fest eingegebenen Typen ist immer 2500 kg/m³
            else
                return Math.Round(eMods[concreteId] * Math.Pow(rho / 2200, 2));    // E-Modul an Rohdichte anpassen
        }

        public static double GetE0ModVal(int concreteId, double rho)
        {
            if (concreteId <= 14)
                return e0Mods[concreteId];    // Rohdichte der fest eingegebenen Typen ist immer 2500 kg/m³
            else
                return Math.Round(e0Mods[concreteId] * Math.Pow(rho / 2200, 2));    // E-Modul an Rohdichte anpassen
        }

        /// <summary>
        /// A plain table read, like the getters below it: valid ids are 0 to 12, and any other id
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static double GetRhoVal(int concreteId)
        {
            return rhoVals[concreteId];
        }

        public static double GetAlphaTVal(int concreteId)
        {
            return alphaTVals[concreteId];
        }

        public static double GetFckVal(int concreteId)
        {
            return fckVals[concreteId];
        }

        public static double GetRhoMinVal(int concreteId)
        {
            return pwminVals[concreteId];
        }

    }
}
