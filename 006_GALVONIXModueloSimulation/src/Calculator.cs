#region Usings
using System;
#endregion

namespace GALVONIX.Moduelo.Simulation
{
	#region Class Calculator
	/// <summary>
	/// It contains useful functions for user calculations.
	/// </summary>
	public class Calculator
	{
		#region Public Methods

		#region GetWetMoisture
		/// <summary>
		/// It calculates moisture content related to wet weight.
		/// </summary>
		/// <param name="dryMoisture">Humidity content related to dry weight in %.</param>
		/// <returns>Wet humidity in %.</returns>
		public static double GetWetMoisture(
			double dryMoisture)
		{
			// Converts a dry-basis percentage to a wet basis as w = d / (1 + d/100). For example,
			// 25 % dry gives 25 / 1.25 = 20 % wet. This is the inverse of GetDryMoisture.
			return dryMoisture / (1 + dryMoisture / 100);
		}
		#endregion
		#region GetDryMoisture
		/// <summary>
		/// It calculates moisture content related to dry weight.
		/// </summary>
		/// <param name="wetMoisture">Humidity content related to wet weight in %.</param>
		/// <returns>Dry humidity in %.</returns>
		public static double GetDryMoisture(
			double wetMoisture)
		{
			// Converts a wet-basis percentage to a dry basis as d = w / (1 - w/100). For example,
			// 20 % wet gives 20 / 0.8 = 25 % dry. A value of 100 divides by zero and gives
			// infinity, and values above 100 give negative results.
			return wetMoisture / (1 - wetMoisture / 100);
		}
		#endregion
		#region GetDryWeight
		/// <summary>
		/// It calculates dry weight from wet weight.
		/// </summary>
		/// <param name="wetWeight">Wet weight in kg.</param>
		/// <param name="wetMoisture">Humidity content related to wet weight in %.</param>
		/// <returns>Dry weight in kg.</returns>
		public static double GetDryWeight(
			double wetWeight,
			double wetMoisture)
		{
			// Keeps the dry fraction of the wet weight. For example, 100 kg at 20 % wet moisture
			// gives 80 kg dry.
			return wetWeight * (1 - wetMoisture / 100);
		}
		#endregion
		#region GetWetWeight
		/// <summary>
		/// It calculates wet weight from dry weight.
		/// </summary>
		/// <param name="dryWeight">Dry weight in kg.</param>
		/// <param name="wetMoisture">Humidity content related to wet weight in %.</param>
		/// <returns>Wet weight in kg.</returns>
		public static double GetWetWeight(
			double dryWeight,
			double wetMoisture)
		{
			// Inverse of GetDryWeight. For example, 80 kg dry at 20 % wet moisture gives 100 kg
			// wet. At 100 % moisture this divides by zero.
			return dryWeight / (1 - wetMoisture / 100);
		}
		#endregion
		#region GetPotencialEvaporation(day)
		/// <summary>
		/// It calculates potential evaporation and evapotranspiration from temperature, insolation, radiation, humidity and wind speed.
		/// </summary>
		/// <param name="maximumInsolationHours">Maximum insolation hours during day in horus</param>
		/// <param name="incidentRadiationIntensity"> incident radiation intensity minimum temperature in cal/cm²/day (day) or cal/cm²/hour(monthly)</param>
		/// <param name="temperature">Minimum temperature in Celsius grades.</param>
		/// <param name="insolation">Insolation in hours.</param>
		/// <param name="humidity">Humidity in %.</param>
		/// <param name="windSpeed"> velocidad de viento en m/s</param>
		/// <param name="potentialEvaporation">Potential evaporation in mm.</param>
		/// <param name="potentialEvapotranspiration">Potential evapotranspiration in m/s.</param>
		public static void GetPotencialEvaporation(
			double maximumInsolationHours, int incidentRadiationIntensity, double temperature, double insolation, int humidity, double windSpeed,
			out double potentialEvaporation, out double potentialEvapotranspiration)
		{
			double t = temperature;
			double n = insolation;
			double hr = humidity;
			double u = windSpeed;
			double n0 = maximumInsolationHours;
			int rg = incidentRadiationIntensity;

			// Saturation vapour pressure from temperature. ea below scales it by relative
			// humidity, so es - ea is the vapour pressure deficit used in the aerodynamic terms.
			double es = 7.501 * Math.Exp((16.76 * t - 116.9) / (237.3 + t));
			double ea = hr * (es / 100);
			// Converts wind speed from km/h to m/s by multiplying by 1000 and dividing by 3600.
			// The parameter is documented in m/s, so the units of the argument decide whether this
			// conversion is right.
			double f = (u * 1000) / 3600;
			// Net long-wave loss term. It uses absolute temperature to the fourth power and grows
			// with the sunshine ratio n/n0, so n0 must be non-zero.
			double b = 0.00000011710 * Math.Pow(t + 273, 4) * (0.56 - 0.09 * Math.Sqrt(ea)) * (0.1 + 0.9 * (n / n0));
			double ra = rg * (0.25 + 0.5 * (n / n0));
			double e1 = (ra * 0.86 - b) / (59.732 - 0.0564 * t);
			double ff1 = 0.35 * (0.5 + 0.54 * f) * (es - ea);
			double m1 = 4098 / Math.Pow(t + 237.3, 2) * (7.5 * Math.Exp((16.78 * t - 116.9) / (237.3 + t)));
			// Blends the radiation term e1 and the aerodynamic term ff1, weighted by the slope m1
			// against the constant 0.485. The two weights always add up to 1.
			double ep1 = (m1 / (m1 + 0.485)) * e1 + 0.485 / (m1 + 0.485) * ff1;

			// The second estimate reuses es, ea, m1 and ra but changes the coefficients: it scales
			// b by 0.95, uses 0.75 instead of 0.86 on the radiation term and 1 instead of 0.5 in
			// the wind factor. The first estimate must be finished before b is overwritten here.
			b = b * 0.95;
			e1 = (ra * 0.75 - b) / (59.732 - 0.0564 * t);
			ff1 = 0.35 * (1 + 0.54 * f) * (es - ea);
			double ep2 = (m1 / (m1 + 0.485)) * e1 + 0.485 / (m1 + 0.485) * ff1;

			potentialEvaporation = ep1;
			potentialEvapotranspiration = ep2;
		}
		#endregion
		#region GetPotencialEvaporation(month)
		/// <summary>
		/// It calculates potential evaporation and evapotranspiration from temperature, incidente radiation intensity, latitude, month.
		/// </summary>
		/// <param name="minTemperature">Minimum temperatura in Celsius grades.</param>
		/// <param name="maxTemperature">Maximum temperatura in Celsius grades.</param>
		/// <param name="incidentRadiationIntensity">Incident radiation intensity in cal/cm²/day</param>
		/// <param name="latitude">Latitude of the place in grades.</param>
		/// <param name="month">Study month.</param>
		/// <param name="potentialEvaporation">Potential evaporation in cm/day.</param>
		/// <param name="potentialEvapotranspiration">Potential evapotranspiration in cm/day.</param>
		public static void GetPotencialEvaporation(
			double minTemperature, double maxTemperature, int incidentRadiationIntensity, int latitude, int month,
			out double potentialEvaporation, out double potentialEvapotranspiration)
		{
			double tmin = minTemperature;
			double tmax = maxTemperature;
			int n = incidentRadiationIntensity;

			// e1 depends on the mean daily temperature and divides ep.
			double e1 = 59.732 - 0.0564*((tmax + tmin) / 2);
			// Square root of the daily temperature range. If maxTemperature is below
			// minTemperature the result is NaN.
			double ep = 0.0023 * Math.Pow((tmax - tmin), 0.5) * (((tmax + tmin) / 2) + 17.8) * n / e1;
			// Crop factor for latitudes between -23 and 23 inclusive, and for a month outside 1 to
			// 12. Beyond those latitudes the month tables below apply.
			double kc = 0.8;
			if (latitude > 23)
			{
				switch (month)
				{
					case 1: kc = 0.6; break;
					case 2: kc = 0.6; break;
					case 3: kc = 0.7; break;
					case 4: kc = 0.7; break;
					case 5: kc = 0.8; break;
					case 6: kc = 0.8; break;
					case 7: kc = 0.8; break;
					case 8: kc = 0.8; break;
					case 9: kc = 0.7; break;
					case 10: kc = 0.7; break;
					case 11: kc = 0.6; break;
					case 12: kc = 0.6; break;
				}
			}
			// Mirrors the northern table shifted by six months, so the 0.8 months fall in the
			// southern summer.
			if (latitude < -23)
			{
				switch (month)
				{
					case 1: kc = 0.8; break;
					case 2: kc = 0.8; break;
					case 3: kc = 0.7; break;
					case 4: kc = 0.7; break;
					case 5: kc = 0.6; break;
					case 6: kc = 0.6; break;
					case 7: kc = 0.6; break;
					case 8: kc = 0.6; break;
					case 9: kc = 0.7; break;
					case 10: kc = 0.7; break;
					case 11: kc = 0.8; break;
					case 12: kc = 0.8; break;
				}
			}
			double ec = ep * kc;
			potentialEvaporation = ep;
			potentialEvapotranspiration = ec;
		}
		#endregion
		#region GetPotentialInfiltration
		/// <summary>
		/// It calculates potential infiltration from minimum infiltration, maximum infiltration, horton parameter and time.
		/// </summary>
		/// <param name="minimumInfiltrationRate">Minimum infiltration rate.</param>
		/// <param name="maximumInfiltrationRate">Maximum infiltration rate.</param>
		/// <param name="hortonParameter">Horton's parameter in 1/s.</param>
		/// <param name="time">Time in s.</param>
		/// <returns>Potential infiltration rate, in the units of the given rates.</returns>
		public static double GetPotentialInfiltration(
			double minimumInfiltrationRate,
			double maximumInfiltrationRate,
			double hortonParameter,
			double time)
		{
			double fc = minimumInfiltrationRate;
			double fo = maximumInfiltrationRate;
			double b = hortonParameter;
			double t = time;
			// Horton decay from the maximum rate fo at t = 0 towards the minimum rate fc. For
			// example, with fc = 1, fo = 5, b = 0.001 and t = 1000 the result is 1 + 4·e^-1 ≈
			// 2.47.
			return fc + (fo - fc) * Math.Exp(-b * t);
		}
		#endregion
		#region GetMaximumGravelCapacity
		/// <summary>
		/// It calculates maximum gravel capacity volume.
		/// </summary>
		/// <param name="gravelThickness">Gravel layer thickness in m.</param>
		/// <param name="gravelHydraulicConductivity">Gravel hydraulic conductivity in m/s.</param>
		/// <param name="servedCellsNumber">Number of cells served by gravel layer.</param>
		/// <param name="cellSizeX">Cell side X in m.</param>
		/// <param name="cellSizeY">Cell side Y in m.</param>
		/// <returns>Maximum Gravel capacity in m/s</returns>
		public static double GetMaximumGravelCapacity(
			double gravelThickness,
			double gravelHydraulicConductivity,
			double servedCellsNumber,
			double cellSizeX,
			double cellSizeY)
		{
			// Flow through the gravel cross-section, thickness × mean cell side × conductivity,
			// spread over the total served area. For example, 0.5 m, 10 m sides, 0.01 m/s and 4
			// cells give 0.05 / 400 = 0.000125 m/s. Zero served cells divides by zero.
			return gravelThickness * ((cellSizeX + cellSizeY) / 2) * gravelHydraulicConductivity / (servedCellsNumber * cellSizeX * cellSizeY);
		}
		#endregion
		#region GetMaximumPipeCapacity
		/// <summary>
		/// It calculates maximum pipe capacity volume.
		/// </summary>
		/// <param name="pipeDiameter">A diameter for leachate collection pipe.</param>
		/// <param name="drainageSlope">Pipe slope in %.</param>
		/// <param name="manningCoefficient">Manning coefficient in s/m^1/3.</param>
		/// <param name="servedCellsNumber">Number of cells served by leachate collection pipe.</param>
		/// <param name="cellSizeX">Cell side in X in m.</param>
		/// <param name="cellSizeY">Cell side in Y in m.</param>
		/// <returns>Maximum pipe capacity in m/s.</returns>
		public static double GetMaximumPipeCapacity(
			double pipeDiameter,
			double drainageSlope,
			double manningCoefficient,
			double servedCellsNumber,
			double cellSizeX,
			double cellSizeY)
		{
			// Manning full-pipe flow, D^(8/3)·π·√S / (4^(5/3)·n), divided by the served area. The
			// slope is used as passed into √S, with no conversion from %.
			return System.Math.Pow(pipeDiameter, 8.0 / 3) * Math.PI
				* System.Math.Pow(drainageSlope, 0.5) / (System.Math.Pow(4.0, 5.0 / 3) * manningCoefficient)
				/ (servedCellsNumber * cellSizeX * cellSizeY);
		}
		#endregion
		#region GetMaximumSumpCapacity
		/// <summary>
		/// It calculates maximum sump capacity volume.
		/// </summary>
		/// <param name="maximumPumpingFlow">Maximum pumping flow in m3/s.</param>
		/// <param name="cellSizeX">Cell side in X in m.</param>
		/// <param name="cellSizeY">Cell side in Y in m.</param>
		/// <returns>Maximum sump capacity in m/s.</returns>
		public static double GetMaximumSumpCapacity(
			double maximumPumpingFlow,
			double cellSizeX,
			double cellSizeY)
		{
			// Spreads the pumping flow over one cell's area to give a rate in m/s.
			return maximumPumpingFlow / (cellSizeX * cellSizeY);
		}
		#endregion
		#region GetImpermeableModelMinimumMoisture
		/// <summary>
		/// It calculates minimum moisture for impemeable vertical flow model.
		/// </summary>
		/// <param name="alfa">Alpha coefficient in 1/m.</param>
		/// <param name="n">Dimensionless empirical coefficient.</param>
		/// <param name="residualMoisture">Material residual content.</param>
		/// <param name="saturationMoisture">Material saturation content.</param>
		/// <returns>Minimum moisture content of the imepermeable material for a model with impermeable base.</returns>
		public static double GetImpermeableModelMinimumMoisture(
			double alfa,
			double n,
			double residualMoisture,
			double saturationMoisture)
		{
			// Empirical exponent for the suction head ho = 10^d. The van Genuchten curve at that
			// head gives the minimum moisture.
			double d = 2.3726 - 12.58 * alfa - 0.0134 * n;
			double ho = System.Math.Abs(System.Math.Pow(10, d));
			// The van Genuchten m = 1 - 1/n is negative for n < 1, and n = 0 divides by zero.
			double m = 1 - 1 / n;
			double tc = residualMoisture + (saturationMoisture - residualMoisture) / System.Math.Pow(1 + System.Math.Pow(alfa * ho, n), m);
			return tc;
		}
		#endregion
		#region GetImpermeableModelCurveParameters
		/// <summary>
		/// It calculates impermeable model vertical flow curves parameters.
		/// </summary>
		/// <param name="minimumMoisture">Minimum moisture in (%).</param>
		/// <param name="moistureContent">Moisture content in (%).</param>
		/// <param name="residualMoisture">Material residual content.</param>
		/// <param name="saturationMoisture">Material saturation content.</param>
		/// <param name="verticalHydraulicConductivity">Material hydraulic conductivity in m/s.</param>
		/// <param name="density">Material density in kg/m3.</param>
		/// <param name="cellHeight">Cell height in m.</param>
		/// <param name="maximumGradientTime">Maximum gradient time in s.</param>
		/// <param name="maximumSaturationThickness">Maximum saturation thickness in m.</param>
		public static void GetImpermeableModelCurveParameters(
					double minimumMoisture,
					double moistureContent,
					double residualMoisture,
					double saturationMoisture,
					double verticalHydraulicConductivity,
					double density,
					double cellHeight,
					out double maximumGradientTime,
					out double maximumSaturationThickness)
		{
			double kc = verticalHydraulicConductivity;
			double md = residualMoisture * density / 1000;
			// Effective moisture between the minimum moisture and saturation, clamped below at 0.
			// When it is 0, -Log(0) is infinite, so maximumGradientTime becomes infinite. At 1,
			// Log gives 0, and the clamped value above 1 makes Log positive, which yields NaN
			// after Pow.
			double me = (moistureContent - minimumMoisture) / (saturationMoisture - minimumMoisture);
			if (me < 0) me = 0;
			double a = 0.04 * kc * 100000 * (1 + md / 30);
			maximumGradientTime = Math.Pow(-Math.Log(me), 1.25) / a;
			// The thickness grows from 0 at me = 0 to cellHeight at me = 1.
			maximumSaturationThickness = cellHeight * (1 - System.Math.Pow(1 - me, 0.5));
		}
		#endregion
		#region GetImpermeableModelSaturationThickness
		/// <summary>
		/// It calculates saturation thickness for impermeable vertical flow model.
		/// </summary>
		/// <param name="maximumGradientTime">Maximum gradient time in s.</param>
		/// <param name="maximumSaturationThickness">Maximum saturation thickness in m.</param>
		/// <param name="verticalFlowTime">Vertical flow time in m.</param>
		/// <returns>Saturation thickness in m.</returns>
		public static double GetImpermeableModelSaturationThickness(
					double maximumGradientTime,
					double maximumSaturationThickness,
					double verticalFlowTime)
		{
			double tgmax = maximumGradientTime;
			double eomax = maximumSaturationThickness;
			double tg = verticalFlowTime;
			// Rising-then-falling curve in time that peaks at eomax exactly when tg = tgmax, since
			// 4·tgmax·tgmax / (2·tgmax)² = 1.
			double eo = 4 * tgmax * eomax * (tg / System.Math.Pow(tg + tgmax, 2));

			return eo;
		}
		#endregion
		#region GetImpermeableModelVerticalFlowTime
		/// <summary>
		/// It calculates vertical flow time for impermeable vertical flow model.
		/// </summary>
		/// <param name="maximumGradientTime">Maximum gradient time in s.</param>
		/// <param name="maximumSaturationThickness">Maximum saturation thickness in m.</param>
		/// <param name="saturationThickness">Saturation thickness in m.</param>
		/// <returns>Vertical flow time in s.</returns>
		public static double GetImpermeableModelVerticalFlowTime(
					double maximumGradientTime,
					double maximumSaturationThickness,
					double saturationThickness)
		{
			double tgmax = maximumGradientTime;
			double eomax = maximumSaturationThickness;
			double eo = saturationThickness;
			if (eo <= 0) return 0;
			double tg;
			// Inverts the curve of GetImpermeableModelSaturationThickness by solving tg² + b·tg +
			// tgmax² = 0. It takes the smaller root, which lies on the rising branch before tgmax.
			double b = (2 * tgmax - 4 * eomax * tgmax / eo);
			double delta = System.Math.Pow(b, 2) - 4 * System.Math.Pow(tgmax, 2);
			// With no real root (eo ≥ eomax) or a zero or negative thickness, the time is reported
			// as 0.
			if (delta > 0)
			{
				tg = 0.5 * (-b - System.Math.Sqrt(delta));
			}
			else
			{
				tg = 0;
			}
			return tg;
		}
		#endregion
		#region GetCoverModelMinimumMoisture
		/// <summary>
		/// It calculates minimum moisture for model with cover vertical flow model.
		/// </summary>
		/// <param name="alfa">Alpha coefficient in 1/cm.</param>
		/// <param name="n">Dimensionless empirical coefficient.</param>
		/// <param name="residualMoisture">Material residual content.</param>
		/// <param name="saturationMoisture">Material saturation content.</param>
		/// <returns>Minimum moisture content of the imepermeable soil for a model with cover.</returns>
		public static double GetCoverModelMinimumMoisture(
			double alfa,
			double n,
			double residualMoisture,
			double saturationMoisture)
		{
			// Same form as the impermeable model, but with a different empirical exponent that
			// does not depend on n.
			double d = 2.3672 - 9.88 * alfa;
			double ho = System.Math.Abs(System.Math.Pow(10, d));
			double m = 1 - 1 / n;
			double tc = residualMoisture + (saturationMoisture - residualMoisture) / System.Math.Pow(1 + System.Math.Pow(alfa * ho, n), m);
			return tc;
		}
		#endregion
		#region GetCoverModelCurveParameters
		/// <summary>
		/// It calculates model with cover vertical flow curves parameters.
		/// </summary>
		/// <param name="minimumMoisture">Minimum moisture.</param>
		/// <param name="moistureContent">Moisture content.</param>
		/// <param name="residualMoisture">Material residual content.</param>
		/// <param name="saturationMoisture">Material saturation content.</param>
		/// <param name="verticalHydraulicConductivity">Material hydraulic conductivity in m/s.</param>
		/// <param name="verticalHydraulicConductivityCover">Cover hydraulic conductivity in m/s.</param>
		/// <param name="density">Material density in kg/m3.</param>
		/// <param name="cellHeight">Cell height in m.</param>
		/// <param name="coverHeight">Cover height in m..</param>
		/// <param name="beta">Beta coefficient.</param>
		/// <param name="maximumGradientTime">Maximum gradient time in s.</param>
		/// <param name="maximumSaturationThickness">Maximum saturation thickness in m.</param>
		public static void GetCoverModelCurveParameters(
					double minimumMoisture,
					double moistureContent,
					double residualMoisture,
					double saturationMoisture,
					double verticalHydraulicConductivity,
					double verticalHydraulicConductivityCover,
					double density,
					double cellHeight,
					double coverHeight,
					out double beta,
					out double maximumGradientTime,
					out double maximumSaturationThickness)
		{
			double a1 = -0.0379;
			double a2 = 0.3919;
			double a3 = -0.3109;
			double a4 = 0.000653;
			double npor = 1.56;
			double kc = verticalHydraulicConductivityCover;
			double ks = verticalHydraulicConductivity;
			double md = residualMoisture * density / 1000;

			// Log10 of the ratio of the waste conductivity to the cover conductivity. It drives
			// both the rate factor a and the curve exponent beta, and kc = 0 gives infinity.
			double k = System.Math.Log10(ks / kc);
			double a = a4 * System.Math.Exp(npor * k) * (kc * 100 * 3600 * 24 / 0.082) * (1 + md / 30);
			double me = (moistureContent - minimumMoisture) / (saturationMoisture - minimumMoisture);
			if (me < 0) me = 0;
			maximumGradientTime = Math.Pow(-Math.Log(me), 1.25) / a;
			// Works in the dimensionless height z = (cell + cover) / cover, so z = 1 is the top of
			// the waste. For example, cell 10 m and cover 1 m give z = 11.
			double z = (cellHeight + coverHeight) / coverHeight;
			beta = a1 * System.Math.Pow(k, 2) + a2 * k + a3;
			double Z = z * (1 - System.Math.Pow(1 - me, beta));
			// Clamps Z into 0 to z. The thickness (Z - 1)·coverHeight can therefore range from
			// -coverHeight to cellHeight.
			if (Z > z) { Z = z; }
			else if (Z < 0) { Z = 0; }
			maximumSaturationThickness = (Z - 1) * coverHeight;
		}
		#endregion
		#region GetCoverModelSaturationThickness
		/// <summary>
		/// It calculates saturation thickness for model with cover vertical flow model.
		/// </summary>
		/// <param name="maximumGradientTime">Maximum gradient time in s.</param>
		/// <param name="maximumSaturationThickness">Maximum saturation thickness in m.</param>
		/// <param name="verticalFlowTime">Vertical flow time in s.</param>
		/// <param name="cellHeight">Cell height in m.</param>
		/// <param name="coverHeight">Cover height in m.</param>
		/// <param name="minimumMoisture">Minimum moisture (%).</param>
		/// <param name="saturationMoisture">Saturation moisture (%).</param>
		/// <param name="moistureContent">Moisture content (%).</param>
		/// <param name="beta">Beta coefficient.</param>
		/// <returns>Saturation thickness in m.</returns>
		public static double GetCoverModelSaturationThickness(
					double maximumGradientTime,
					double maximumSaturationThickness,
					double verticalFlowTime,
					double cellHeight,
					double coverHeight,
					double minimumMoisture,
					double saturationMoisture,
					double moistureContent,
					double beta)
		{
			double tgmax = maximumGradientTime;
			double eomax = maximumSaturationThickness;
			double tg = verticalFlowTime;
			double Z;
			// Before tgmax the rising curve is used, scaled to the dimensionless peak. From tgmax
			// on, the value is held at the moisture-dependent steady level instead of decaying.
			if (verticalFlowTime < maximumGradientTime)
			{
				double eomax1 = (eomax + coverHeight) / coverHeight;
				Z = 4 * tgmax * eomax1 * (tg / Math.Pow(tg + tgmax, 2));
			}
			else
			{
				double z = ((cellHeight + coverHeight) / coverHeight);

				double me = (moistureContent - minimumMoisture) / (saturationMoisture - minimumMoisture);
				if (me < 0) me = 0;
				Z = z * (1 - Math.Pow(1 - me, beta));

			}
			// Clamped to the range from -coverHeight to cellHeight, the same limits as the curve
			// parameters.
			double eo = (Z - 1) * coverHeight;
			if (eo > cellHeight)
			{
				eo = cellHeight;
			}
			else if (eo < -coverHeight)
			{
				eo = -coverHeight;
			}
			return eo;

		}
		#endregion
		#region GetCoverModelVerticalFlowTime
		/// <summary>
		/// It calculates vertical flow time for model with cover vertical flow model.
		/// </summary>
		/// <param name="maximumGradientTime">Maximum gradient time in s.</param>
		/// <param name="maximumSaturationThickness">Maximum saturation thickness in m.</param>
		/// <param name="saturationThickness">Saturation thickness in m.</param>
		/// <param name="coverHeight">Cover height in m.</param>
		/// <returns>Vertical flow time in s.</returns>
		public static double GetCoverModelVerticalFlowTime(
					double maximumGradientTime,
					double maximumSaturationThickness,
					double saturationThickness,
					double coverHeight)
		{
			double tgmax = maximumGradientTime;
			double eomax = maximumSaturationThickness;
			double eo = saturationThickness;
			double h2 = coverHeight;
			// Converts the thickness to the dimensionless height before inverting. A thickness at
			// or below -coverHeight gives z ≤ 0, which returns 0.
			double z = (eo + h2) / h2;
			if (z <= 0) return 0;
			double tg;
			double zmax = (eomax + h2) / h2;
			// Same quadratic as the impermeable model, with z and zmax in place of eo and eomax.
			// The smaller root is taken.
			double b = (2 * tgmax - 4 * zmax * tgmax / z);
			double delta = System.Math.Pow(b, 2) - 4 * System.Math.Pow(tgmax, 2);
			if (delta > 0)
			{
				tg = 0.5 * (-b - System.Math.Sqrt(delta));
			}
			else
			{
				tg = 0;
			}
			return tg;
		}
		#endregion
		#region GetFreeDrainageModelVerticalFlow
		/// <summary>
		/// It calculates vertical flow slow and fast rates for FreeDrainage model
		/// </summary>
		/// <param name="alfa">Alpha coefficient in 1/m.</param>
		/// <param name="n">Dimensionless empirical coefficient.</param>
		/// <param name="residualMoisture">Material residual content (%).</param>
		/// <param name="saturationMoisture">Material saturation content (%).</param>
		/// <param name="moistureContent">Moisture content (%).</param>
		/// <param name="verticalHydraulicConductivity">Hydraulic conductivity in m/s.</param>
		/// <param name="preferentialChannelsFraction">Preferential channels fraction.</param>
		/// <param name="hydraulicConductivityRatio">Hydraulic conductivity ratio.</param>
		/// <param name="slowVerticalFlow">Slow vertical flow rate in m/s.</param>
		/// <param name="fastVerticalFlow">Fast vertical flow rate in m/s.</param>
		public static void GetFreeDrainageModelVerticalFlow(double alfa, double n,
			double residualMoisture, double saturationMoisture, double moistureContent,
			double verticalHydraulicConductivity, double preferentialChannelsFraction,
			double hydraulicConductivityRatio,
			ref double slowVerticalFlow, ref double fastVerticalFlow)
		{
			double ks = verticalHydraulicConductivity;
			double m = 1 - 1 / n;
			// Effective saturation, clamped below at 0. The next three lines are the Mualem–van
			// Genuchten relative conductivity √Se·(1 - (1 - Se^(1/m))^m)².
			double fl1 = (moistureContent - residualMoisture) / (saturationMoisture - residualMoisture);
			if (fl1 < 0) fl1 = 0;
			double fl2 = 1 - Math.Pow(fl1, 1 / m);
			double fl3 = 1 - Math.Pow(fl2, m);
			double fl = Math.Pow(fl1, 0.5) * Math.Pow(fl3, 2);
			// Empirical factor that increases with alfa and multiplies the saturated flow.
			double fc = 60 * alfa + 1.3;
			double vv1 = ks * fl * fc;
			// Splits the flow by the percentage of preferential channels. Only the fast share is
			// multiplied by hydraulicConductivityRatio.
			slowVerticalFlow = vv1 * (1 - preferentialChannelsFraction / 100);
			fastVerticalFlow = vv1 * (preferentialChannelsFraction / 100) * hydraulicConductivityRatio;
		}
		#endregion

		#endregion

	}
	#endregion
}
