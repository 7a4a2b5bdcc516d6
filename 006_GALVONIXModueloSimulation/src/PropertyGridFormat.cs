/*
 * Formats double properties for display using a numeric format looked up by property name, with
 * the general format for names not listed. PropertyMask builds its name-to-format table on the
 * first lookup, and CustomDoubleConverter consults it whenever it converts a double to a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class CustomDoubleConverter : DoubleConverter
    {
        /// <summary>
        /// Only double values converted to string are masked; everything else goes to the base
        /// converter. This path needs a non-null value and a context with a PropertyDescriptor. For
        /// example, a property named TotalVolume holding 1234.5678 gets N3 and shows as 1,234.568
        /// under a culture that groups digits with commas.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value.GetType() == typeof(double))
            {
                // Formatting follows the current culture, not the culture argument.
                return ((double)value).ToString(PropertyMask.GetMask(context.PropertyDescriptor.Name));
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Strings are parsed with Double.Parse under the current culture, ignoring the culture
            // argument, so text that isn't a number makes Parse throw.
            if (value is string) return Double.Parse(value as string);

            return base.ConvertFrom(context, culture, value);
        }
    }

    public static class PropertyMask
    {
        /// <summary>
        /// Null until first needed; GetMask fills it lazily.
        /// </summary>
        static Dictionary<string, string> masks;

        /// <summary>
        /// Rebuilds the table from scratch. N followed by a digit gives grouped numbers with that
        /// many decimals, e.g. N0 for weights and N3 for elevations and volumes. Each key must
        /// appear only once, because Add throws on a duplicate.
        /// </summary>
        public static void InitializeMasks()
        {
            masks = new Dictionary<string, string>();
            masks.Add("BottonElevation", "N3");
            masks.Add("TopElevation", "N3");
            masks.Add("TotalVolume", "N3");
            masks.Add("WasteVolume", "N3");
            masks.Add("CoverVolume", "N3");
            masks.Add("TotalDryWeight", "N0");
            masks.Add("WasteDryWeight", "N0");
            masks.Add("CoverDryWeight", "N0");
            masks.Add("MoistureContent", "N2");
            masks.Add("CoverMoistureContent", "N2");
            masks.Add("SurfaceWaterDepth", "N3");
            masks.Add("ResidualMoisture", "N2");
            masks.Add("CapacityMoisture", "N2");
            masks.Add("SaturationMoisture", "N2");
            masks.Add("CoverResidualMoisture", "N2");
            masks.Add("CoverCapacityMoisture", "N2");
            masks.Add("CoverSaturationMoisture", "N2");
            masks.Add("EvaporationDepth", "N3");
            masks.Add("MaximumInfiltrationRate", "N2");
            masks.Add("MinimumInfiltrationRate", "N2");
            masks.Add("HortonParameter", "N2");
            masks.Add("MaximumSurfaceAccumulation", "N3");
            masks.Add("ReadilyBiodegradable", "N0");
            masks.Add("ReadilyNonBiodegradable", "N0");
            masks.Add("SlowlyBiodegradable", "N0");
            masks.Add("SlowlyNonBiodegradable", "N0");
            masks.Add("Inert", "N0");
            masks.Add("MinimumMoisture", "N2");
            masks.Add("MoistureCurveValue", "N2");
            masks.Add("VerticalFlowTime", "N4");
            masks.Add("MaximumGradientTime", "N4");
            masks.Add("MaximumSaturationThickness", "N3");
            masks.Add("SaturationThickness", "N3");
            masks.Add("PreferentialVerticalFlowTime", "N4");
            masks.Add("PreferentialMaximumGradientTime", "N4");
            masks.Add("PreferentialMaximumSaturationThickness", "N3");
            masks.Add("PreferentialSaturationThickness", "N3");

            // Every name in this list gets three decimals.
            string[] elementsMaskNames = new string[]{ "Cna", "Hna", "Ona", "Nna", "Sna", "Crb", "Hrb", "Orb", "Nrb", "Srb", "Csb", "Hsb", "Osb", "Nsb", "Ssb",
			    "Cnb", "Hnb", "Onb", "Nnb", "Snb", "DCcho", "DHcho", "DOcho", "DAC", "DNH3", "DSH2", "DCO2", "DH2", "DCH4", "DN2", "DO2", "DCnb", "DHnb", 
			    "DOnb", "DNnb", "DSnb", "GCO2", "GH2", "GCH4", "GO2", "GN2" };

            foreach(string name in elementsMaskNames)
                masks.Add(name, "N3");

            masks.Add("CompressionRatio", "N2");
            masks.Add("MassLossRatio", "N3");
            masks.Add("AverageOverloadPressure", "N0");
            masks.Add("MaximumAverageOverloadPressure", "N0");
            masks.Add("PrimarySettlement", "N3");
            masks.Add("RemainingPrimarySettlement", "N3");
            masks.Add("SecondarySettlement", "N3");
            masks.Add("RemainingSecondarySettlement", "N3");
            masks.Add("ApparentSpecificWeight", "N0");
        }

        /// <summary>
        /// Builds the table if needed, then returns the mask for the name, or G when the name is
        /// not listed.
        /// </summary>
        public static string GetMask(string propertyName)
        {
            if (masks == null) InitializeMasks();

            if (masks.ContainsKey(propertyName))
                return masks[propertyName];
            else
                return "G";
        }
    }
}
