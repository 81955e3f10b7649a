/*
 * Plans daily and grouped irrigation and nitrogen fertigation for one crop season from a
 * greenhouse description and per-day crop N uptake and ETc arrays. Everything happens in
 * _dsscomponent, which derives season length, soil and manure N supply, dripper density and
 * leaching fraction, then runs a per-day loop and rolls the daily values into weekly and
 * four-weekly totals. Soil and substrate media take separate branches; substrate drops all soil
 * and manure N and divides by ETc instead of gross irrigation for concentrations. Results are
 * exposed only through the public properties at the end, which stay unset for any other medium.
 */
using System;
using System.Collections;
using static System.Math;

namespace DLLDSSApplication
{
	public class dsscomponent
	{
		/// <summary>
		/// Counters and sizes for one run: totalDays is the season length plus one, week and month
		/// are the weekly and four-weekly bucket counts, and total_month is the last four-weekly
		/// index.
		/// </summary>
		int totalDays, startdaysAMA, week, month, total_month, count_week, count_month, count_day;
		/// <summary>
		/// Both are indexed by season day, with index 0 being the transplant or sowing date.
		/// </summary>
		int[] daysAMA, DOY;
		/// <summary>
		/// Daily arrays have length totalDays - 1. The daily loops start at index 1, so index 0
		/// keeps 0 and acts as an empty previous day for the carry-over test.
		/// </summary>
		double[] GrossIrrationReq, MineralizedNfromManure, MineralizedNFromManuree2, MineralizedN, MineralizedNGross, DailyEntries,
				DailyEntriesNet, DailyNNeeded, NegativbDailyNNeeded, DailyEntriesModified, DailyNNeededModified, NetdailyFertilizerReq,
				GrossdailyFertilizerReq, WeeklyFertilizerReq, WeeklyIrrigationReq, WeeklydaylyETC, SolutionConcentration,
				SolutionConcentrationDaily;
		/// <summary>
		/// FourWeekly arrays have one slot per group of four weeks; DailyTimeIrrigation is per day
		/// like the arrays above.
		/// </summary>
		double[] FourWeeklyFertilizerReq, FourWeeklyIrrigationReq, FourWeeklyETC, FourSolutionConcentration, DailyTimeIrrigation;
		DateTime[] Day;
		double SoilBulkDensity, DepthSoil, SoilWeght, SoilNminPlanting, SoilNminPlanting_, SoilNminEndCrop, SoilNminAvailable,
				DaysCropSeason, SoilNminAvailableDaily;
		double VolumeManure, DryMatterManure, DensityManure, NcontentManure, FreshWeightManure, DryWeightManure, OrganicNManure,
				SoilOrganicN, MineralizationRatePerYear, NminYear, NminDay;
		double UniformityCoefficient, DistanceBlines, DistanceBdrippers, DensityDrippers, DistanceJoinLines, DistanceSeparateLines,
				DistanceBdrippers_, DensityDrippers_, DripFlowRate;
		/// <summary>
		/// Salinity inputs for the leaching fraction LF, which reduces the net water actually
		/// delivered in the gross irrigation formula.
		/// </summary>
		double ECeAllowed, ECwater, FS, LF;
		/// <summary>
		/// Fixed crop-use fractions, set at the start of each _dsscomponent call, plus the daily
		/// soil and soil-organic N already scaled by those fractions.
		/// </summary>
		double FractionSoilNminTakenCrop, FractionNmineralizedOrganicCCrop, FractionAppliedNtakeCrop, SoilNmine1,
				MineralizedNformSoilOMe2;
		/// <summary>
		/// Counts days where yesterday's surplus was carried into today's N entries.
		/// </summary>
		private int NegativNcount = 0;
		/// <summary>
		/// Running total of the carried N entries. This field and NegativNcount are not reset at
		/// the start of _dsscomponent, so a second call on the same instance starts from the
		/// previous totals.
		/// </summary>
		private double sumNexceeded;
		/// <summary>
		/// Set to true when the drip layout is read as double lines; nothing in the class sets it
		/// back to false.
		/// </summary>
		private bool SingleDouble = false;

		/// <summary>
		/// Daily share of the manure's organic N that mineralizes. a * day^b is a cumulative
		/// percentage, so the gap between day and day - 1 is that day's part, and dividing by 100
		/// turns it into a fraction. With a = 2, b = 0.5 and day 4: 2*2 - 2*1.732 = 0.536 %, which
		/// returns 0.00536. Day 1 returns a/100 directly. A day below 1, meaning before the manure
		/// was applied, returns 0.
		/// </summary>
		double dailyDecay(double a, double b, int day)
		{
			double fraction = 0;
			if (day == 1)
				fraction = a;
			else
			{
				fraction = a * Pow(day, b) - (a * Pow((day - 1), b));
			}
			// The check comes after the formula, so a NaN from Pow of a negative base with a
			// fractional b is also replaced by 0.
			if (day < 1)
				fraction = 0;

			fraction /= 100;
			return fraction;
		}

		/// <summary>
		/// Takes the uniformity coefficient of the soil or substrate entered for the project.
		/// </summary>
		public void obtenercoefcultivosuelo(double coefficient)
		{
			// _dsscomponent overwrites this field from the greenhouse, so a value set here only
			// lasts until that call.
			UniformityCoefficient = coefficient;
		}

		//Calling this function evokes all other functions defined above.
		public void _dsscomponent(greenhouse gh, double[] dailyNuptake, double[] dailyETc)
		{
			FractionAppliedNtakeCrop = 0.7;
			FractionNmineralizedOrganicCCrop = 0.5;
			FractionSoilNminTakenCrop = 0.5;
			//Calculate the differences in time between sowing-transplanting and end of crop.
			totalDays = (((int)(gh._cropfor.transplatinsowingdate - gh._cropfor.endofcrop).TotalDays) * -1) + 2;
			//Prepare days (total length from sowing/transplanting to end of crop) and DOY within total days.
			Day = new DateTime[totalDays - 1];
			daysAMA = new int[totalDays - 1];
			DOY = new int[totalDays - 1];
			GrossIrrationReq = new double[totalDays - 1];
			MineralizedNfromManure = new double[totalDays - 1];
			MineralizedNFromManuree2 = new double[totalDays - 1];
			MineralizedN = new double[totalDays - 1];
			MineralizedNGross = new double[totalDays - 1];
			DailyEntries = new double[totalDays - 1];
			DailyEntriesNet = new double[totalDays - 1];
			DailyNNeeded = new double[totalDays - 1];
			NegativbDailyNNeeded = new double[totalDays - 1];
			DailyEntriesModified = new double[totalDays - 1];
			DailyNNeededModified = new double[totalDays - 1];
			NetdailyFertilizerReq = new double[totalDays - 1];
			GrossdailyFertilizerReq = new double[totalDays - 1];
			DailyTimeIrrigation = new double[totalDays - 1];
			SolutionConcentrationDaily = new double[totalDays - 1];
			// Weeks are rounded up: 12 days give 1.71, truncated to 1, then raised to 2; exactly
			// 14 days stay at 2.
			double weeksRaw = (totalDays / 7.0);
			double weeks = Truncate(weeksRaw); //Note that the c# Truncate method truncates towards zero, just like integer division.
                                               //So we must treat an exactly integer value as an exception.
			if ((weeksRaw - weeks) > 0)
				weeks = weeks + 1;
			// Four-week groups are also rounded up: 2 weeks give 0.5, so 1 group; 10 weeks give
			// 2.5, so 3 groups.
			double monthsRaw = weeks / 4;
			double months = Truncate(monthsRaw);
			if ((monthsRaw - months) > 0)
				months = months + 1;
			// total_month is taken before the zero clamps below, so with 0 groups it is -1.
			week = Convert.ToInt16(weeks); month = Convert.ToInt16(months); total_month = month - 1;
			if (month == 0)
				month = 1;
			if (week == 0)
				week = 1;
			// Sized week + 1 so the weekly index, which moves on every seventh day, stays inside
			// the array.
			WeeklyFertilizerReq = new double[week + 1];
			WeeklyIrrigationReq = new double[week + 1];
			WeeklydaylyETC = new double[week + 1];
			SolutionConcentration = new double[week + 1];
			FourWeeklyFertilizerReq = new double[month];
			FourWeeklyIrrigationReq = new double[month];
			FourWeeklyETC = new double[month];
			FourSolutionConcentration = new double[month];
			// Days since the latest manure application, plus 2, at the transplant date. Manure 5
			// days earlier gives 7, and daysAMA then grows by one per season day.
			startdaysAMA = (int)(gh._cropfor.transplatinsowingdate - gh.dateofmostrecentmanure).TotalDays + 2;
			SoilBulkDensity = gh._soil.soilbulkdensity; //t/m3.
			DepthSoil = gh._soil.depthofsoil;
			// Depth times bulk density times 10000 per hectare: 0.3 and 1.3 give 3900.
			SoilWeght = DepthSoil * SoilBulkDensity * 10000; //in ton/ha
			SoilNminPlanting_ = gh._cropfor.soilmineralNatplanting;
			SoilNminPlanting = SoilNminPlanting_ * 1000 / SoilWeght; //convert in kg N/ton soil.
			SoilNminEndCrop = 0; //in kg/ha
			SoilNminAvailable = SoilNminPlanting_ - SoilNminEndCrop; //in kg/ha
			DaysCropSeason = totalDays;
			// Planting mineral N spread evenly over the season, since end-of-crop N is fixed at 0:
			// 120 over 12 days gives 10 per day.
			SoilNminAvailableDaily = SoilNminAvailable / DaysCropSeason; //in kg/ha per day.
			VolumeManure = Convert.ToDouble(gh.volumeofmanureapplied); //m3
			DensityManure = gh._manure.manuredensity; //ton/m3.
			NcontentManure = gh._manure.totalNindrymanure;
			DryMatterManure = gh._manure.DM;
			FreshWeightManure = VolumeManure * DensityManure; //in ton
			DryWeightManure = FreshWeightManure * DryMatterManure; //in ton
			// Organic N in the applied manure from volume, dry matter, density and N content; the
			// factor 10 is part of the unit conversion and any zero input makes the whole manure
			// term 0.
			OrganicNManure = VolumeManure * DryMatterManure * DensityManure * NcontentManure * 10;
			SoilOrganicN = gh._soil.soilorganicNvalues; //Total organic N in soil.
			MineralizationRatePerYear = gh._soil.Nmineralizationrateperyear;
			// Yearly N released by soil organic matter; NminDay below is a plain 365-day share.
			NminYear = SoilOrganicN * MineralizationRatePerYear * SoilWeght / 10; //Note that org N in soil is given in g/kg soil.
			NminDay = NminYear / 365;
			// A getter that throws leaves the coefficient at 0, which later makes gross irrigation
			// divide by zero and give infinity rather than throw.
			try
			{
				UniformityCoefficient = gh.uniformitycoefficient;
			}
			catch
			{
				UniformityCoefficient = 0;
			}

			DripFlowRate = gh._irrigation.dripperflowrate; //litres/h
			try
			{
				DistanceBlines = gh._irrigation.distancebetweenlines; //m
			}
			catch
			{
				DistanceBlines = 0;
			}
			//Detect a single or a double row of drip irrigatio lines by strange inputs in drip irrigation!
			if (DistanceBlines == 0)
			{
				DistanceJoinLines = gh._irrigation.distancebetweenpairs; //m
				DistanceSeparateLines = gh._irrigation.distancewithinpairs; //m
				DistanceBdrippers_ = gh._irrigation.distancebeteweendrippersdouble; //m
				DensityDrippers_ = 1 / (((DistanceJoinLines / 2) + (DistanceSeparateLines / 2)) * DistanceBdrippers_);
				//Hereby it is detected there are two drip irrigationlines within same seeding line (a double line).
				SingleDouble = true;
				DensityDrippers = DensityDrippers_;
			}
			else
			{
				// Single-line layout: density is one dripper per line spacing times dripper
				// spacing; 1 m and 0.4 m give 2.5.
				DistanceBlines = gh._irrigation.distancebetweenlines; //m
				DistanceBdrippers = gh._irrigation.distancebeteweendrippers; //m
				DensityDrippers = 1 / (DistanceBlines * DistanceBdrippers);
			}

			try
			{
				ECeAllowed = 2.5; //For leaching fraction.
				ECwater = gh._salinity.ECirrigationwater;
				FS = ECeAllowed / ECwater; //Leaching requirements
				// Irrigation water of EC 1.25 gives FS = 2 and LF = 0.1794 * 2^-3.0417, about
				// 0.022.
				LF = 0.1794 * (Pow(FS, -3.0417)); //Leaching fraction
				// With ECwater 0 the double division gives an infinite FS and LF 0 instead of an
				// exception, so the drainage fraction entered for the project is used instead.
				if (ECwater == 0)
					LF = gh._salinity.drainagefractionvalue;
			}
			catch
			{
				LF = gh._salinity.drainagefractionvalue;
			}
			// Only half of the soil mineral N and half of the soil organic mineralization are
			// counted as reaching the crop.
			SoilNmine1 = SoilNminAvailableDaily * FractionSoilNminTakenCrop;
			MineralizedNformSoilOMe2 = FractionNmineralizedOrganicCCrop * NminDay;

			// Finds the day of year of the transplant date by matching month and day only,
			// ignoring the year. The first matching climate entry wins; with no match DOY[0] stays
			// 0 and the count starts from 0.
			foreach (DictionaryEntry entry in gh._climate)
			{
				clima y = (clima)entry.Value;
				if (y.date.Month == gh._cropfor.transplatinsowingdate.Month && y.date.Day == gh._cropfor.transplatinsowingdate.Day)
				{
					DOY[0] = y.DOY;
					break;
				}
			}
			Day[0] = gh._cropfor.transplatinsowingdate; daysAMA[0] = startdaysAMA;
			for (int i = 1; i <= totalDays - 2; i++)
			{
				Day[i] = Day[i - 1].AddDays(1);
				// Day of year runs forward and wraps from 365 back to 1, so one season can cross a
				// year end; a value above 365 just keeps counting.
				if (DOY[i - 1] < 365)
					DOY[i] = DOY[i - 1] + 1;
				else
					if (DOY[i - 1] == 365)
						DOY[i] = 1;
				else
					DOY[i] = DOY[i - 1] + 1;

				daysAMA[i] = daysAMA[i - 1] + 1;
			}
			count_day = 0;

			// The medium is matched by its string form; any value other than Soil or Substrate
			// falls to default and leaves every output property unset.
			switch (gh.croppingmedia.ToString())
			{
				case "Soil":
					if (SingleDouble == true)
					{
						//Double line: irrigation time uses the dripper density of the double line.
						for (int i = 1; i <= (DOY.Length - 1); i++)
						{

							// Gross water need is ETc raised for non-uniform emission and the
							// leaching share: ETc 4, coefficient 0.9 and LF 0.1 give 4 / 0.81,
							// about 4.94.
							GrossIrrationReq[i] = dailyETc[i] / (UniformityCoefficient * (1 - LF));
							if (OrganicNManure == 0)
								MineralizedNfromManure[i] = 0;
							else
								MineralizedNfromManure[i] = dailyDecay(gh._manure.a, gh._manure.b, daysAMA[i]) * OrganicNManure;

							MineralizedNFromManuree2[i] = MineralizedNfromManure[i] * FractionNmineralizedOrganicCCrop;
							// The net N supply takes the larger of the crop's share of manure
							// mineralization and its share of soil organic mineralization, not
							// their sum; the gross value below does the same with unscaled
							// amounts.
							MineralizedN[i] = Math.Max(MineralizedNFromManuree2[i], MineralizedNformSoilOMe2);
							MineralizedNGross[i] = Math.Max(MineralizedNfromManure[i], NminDay);
							DailyEntries[i] = SoilNminAvailableDaily + MineralizedNGross[i];
							DailyEntriesNet[i] = SoilNmine1 + MineralizedN[i];
							// Positive means today's net N supply exceeds crop uptake, negative
							// means a shortfall.
							DailyNNeeded[i] = DailyEntriesNet[i] - dailyNuptake[i];
							// A surplus from the previous day is added to today's supply. Net
							// supply 3 after a surplus of 1 gives 4; a deficit from yesterday is
							// not carried.
							if (DailyNNeeded[i - 1] > 0)
							{
								NegativbDailyNNeeded[i] = DailyEntriesNet[i] + DailyNNeeded[i - 1];
								NegativNcount++;
							}
							else
								NegativbDailyNNeeded[i] = DailyEntriesNet[i];

							sumNexceeded = sumNexceeded + NegativbDailyNNeeded[i];

							// Gross water per area times 60, divided by dripper flow times dripper
							// density per area. Gross 4.94, flow 2 and density 2.5 give 4.94 * 60
							// / 5, about 59.3.
							DailyTimeIrrigation[i] = GrossIrrationReq[i] * 60 / (DripFlowRate * DensityDrippers_);
						}
					}
					else
					{
						for (int i = 1; i <= (DOY.Length - 1); i++)
						{

							GrossIrrationReq[i] = dailyETc[i] / (UniformityCoefficient * (1 - LF));
							if (OrganicNManure == 0)
								MineralizedNfromManure[i] = 0;
							else	
								MineralizedNfromManure[i] = dailyDecay(gh._manure.a, gh._manure.b, daysAMA[i]) * OrganicNManure;

                            MineralizedNFromManuree2[i] = MineralizedNfromManure[i] * FractionNmineralizedOrganicCCrop;
							MineralizedN[i] = Math.Max(MineralizedNFromManuree2[i], MineralizedNformSoilOMe2);
							MineralizedNGross[i] = Math.Max(MineralizedNfromManure[i], NminDay);
							DailyEntries[i] = SoilNminAvailableDaily + MineralizedNGross[i];
							DailyEntriesNet[i] = SoilNmine1 + MineralizedN[i];
							DailyNNeeded[i] = DailyEntriesNet[i] - dailyNuptake[i];
							if (DailyNNeeded[i - 1] > 0)
							{
								NegativbDailyNNeeded[i] = DailyEntriesNet[i] + DailyNNeeded[i - 1];
								NegativNcount++;
							}
							else
								NegativbDailyNNeeded[i] = DailyEntriesNet[i];
							
							sumNexceeded = sumNexceeded + NegativbDailyNNeeded[i];

							DailyTimeIrrigation[i] = GrossIrrationReq[i]  * 60 / (DripFlowRate * DensityDrippers);
							
							DailyNNeeded[i] = DailyEntriesNet[i] - dailyNuptake[i];
						}
					}
					// Second pass over the days, needed because the spread of sumNexceeded below
					// uses the total of the whole season.
					count_day = 1; count_week = 0;
					for (int i = 1; i <= (DOY.Length - 1); i++)
					{
						if (DailyNNeeded[i] < 0)
							DailyEntriesModified[i] = DailyEntries[i];
						else
							DailyEntriesModified[i] = (DailyEntries[i] + (sumNexceeded * -1 / totalDays));
						// These modified entries and needs are kept only in fields and are not
						// exposed through any property.
						DailyNNeededModified[i] = (dailyNuptake[i] * 10 - DailyEntriesModified[i]);
					
						// The fertilizer need is uptake minus the supply including yesterday's
						// surplus, floored at 0: supply 4 and uptake 5 give 1.
						if ((NegativbDailyNNeeded[i] - dailyNuptake[i]) > 0)
							NetdailyFertilizerReq[i] = 0;
						else
							NetdailyFertilizerReq[i] = Abs(NegativbDailyNNeeded[i] - dailyNuptake[i]);
						// The need above counts a surplus carried from the previous day; without one,
						// today's net entries alone set it.
						if (DailyNNeeded[i - 1] <= 0)
						{
							if ((DailyEntriesNet[i] - dailyNuptake[i]) > 0)
								NetdailyFertilizerReq[i] = 0;
							else	
								NetdailyFertilizerReq[i] = Abs(DailyEntriesNet[i] - dailyNuptake[i]);
						}
						// Only 70 % of applied N is counted as taken up, so a net need of 1
						// becomes 1 / 0.7, about 1.43.
						GrossdailyFertilizerReq[i] = NetdailyFertilizerReq[i] / FractionAppliedNtakeCrop;
						// Gross N divided by gross water, times 100, divided by 14: 1.43 over 4.94
						// gives about 2.07. Zero water gives infinity or NaN, not an exception.
						SolutionConcentrationDaily[i] = (GrossdailyFertilizerReq[i] / GrossIrrationReq[i] * 100) / 14;
						// count_day starts at 1 while days start at index 1, so week 0 holds days
						// 1 to 6 and each later week holds seven days, such as 7 to 13 and 14 to
						// 20.
						if (count_day < 7)
						{
							WeeklyFertilizerReq[count_week] = WeeklyFertilizerReq[count_week] + GrossdailyFertilizerReq[i];
							WeeklyIrrigationReq[count_week] = WeeklyIrrigationReq[count_week] + GrossIrrationReq[i];
							if (count_day == 6)
							{
								// A week's concentration is set only when its sixth counted day is
								// reached and floored at 0; a trailing part-week shorter than that
								// keeps 0.
								if ((WeeklyFertilizerReq[count_week] / WeeklyIrrigationReq[count_week] * 100) / 14 < 0)
									SolutionConcentration[count_week] = 0;
								else
									SolutionConcentration[count_week] = (WeeklyFertilizerReq[count_week] / WeeklyIrrigationReq[count_week] * 100) / 14;
							}
						}
						else
						{
							count_week = count_week + 1;
							count_day = 0;
							WeeklyFertilizerReq[count_week] = WeeklyFertilizerReq[count_week] + GrossdailyFertilizerReq[i];
							WeeklyIrrigationReq[count_week] = WeeklyIrrigationReq[count_week] + GrossIrrationReq[i];
						}
						count_day = count_day + 1;
					}

					//Four-weekly summing up
					count_week = 0; month = 0;
					// With at least four weeks, weeks 0 to 3 fill group 0; the fourth week closes
					// it by replacing the summed weekly concentrations with the group ratio and
					// moving on to group 1.
					if (week > 3)
					{
						for (int i = 0; i <= 3; i++)
						{
							if (count_week < 3)
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								count_week = count_week + 1;
							}
							else
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyIrrigationReq[month] * 100) / 14;
								month = month + 1;
								count_week = 0;
							}
						}
					}
					else
					{
						// With one to three weeks all of them go into group 0, and its
						// concentration is left as the sum of weekly values here; the fallback
						// below turns it into a ratio.
						for (int i = 0; i <= week - 1; i++)
						{
							if (count_week < 4)
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								count_week = count_week + 1;
							}
							else
							{
								FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyIrrigationReq[month] * 100) / 14;
								month = month + 1;
								count_week = 0;
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								count_week = count_week + 1;
							} //End of else
						}     //End of day loop if week <= 3
					}         //End of day loop if week > 3

					//The weeks after the first four weeks are summed up from week 4 on.
					count_week = 0;
					// Later weeks fill groups of four from week 4 on. With 10 weeks, weeks 4 to 7
					// close group 1 and weeks 8 and 9 start group 2.
					for (int i = 4; i <= week - 1; i++)
					{
						// Stops once the group index passes the last array slot, stepping back to
						// the last valid group.
						if (month > total_month)
						{
							month = month - 1;
							break;
						}
						if (count_week < 3)
						{
							FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
							FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
							FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
							count_week = count_week + 1;
						}
						else
						{
							FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
							FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
							FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
							FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyIrrigationReq[month] * 100) / 14;
							month = month + 1;
							count_week = 0;
						}
					}

					// After this step count_week is the number of leftover weeks in the open group
					// minus one, from -1 to 2.
					count_week = count_week - 1;
					if (count_week == 3)
					{
						FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyIrrigationReq[month] * 100) / 14;
					}
					// Leftover weeks are folded into the previous group and the open group is
					// zeroed: in the 10-week case group 1 ends up holding weeks 4 to 9 and group 2
					// is emptied. With no earlier group, index -1 or a group past the array end
					// throws and the catch below runs.
					if (count_week < 3) //Any 1 to 3 extra weeks!
					{
						try
						{
							FourWeeklyFertilizerReq[month - 1] = FourWeeklyFertilizerReq[month - 1] + FourWeeklyFertilizerReq[month];
							FourWeeklyIrrigationReq[month - 1] = FourWeeklyIrrigationReq[month - 1] + FourWeeklyIrrigationReq[month];
							FourWeeklyFertilizerReq[month] = 0;
							FourWeeklyIrrigationReq[month] = 0;
							FourSolutionConcentration[month - 1] = (FourWeeklyFertilizerReq[month - 1] / FourWeeklyIrrigationReq[month - 1] * 100) / 14;
							FourSolutionConcentration[month] = 0;
						}
						catch
						{
							// Fallback when merging is not possible: the open group keeps its own
							// totals and gets its ratio, which covers the one-to-three-week
							// season; a second index failure is ignored.
							try
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month];
								FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyIrrigationReq[month] * 100) / 14;
							}
							catch
							{
							}
						}
					}

					// Publishes the results through the properties; the arrays are handed over by
					// reference, not copied.
					this.DailyTimeIrrigation_ = DailyTimeIrrigation;
					this.GrossdailyFertilizerReq_ = GrossdailyFertilizerReq;
					this.GrossIrrationReq_ = GrossIrrationReq;
					this.NetdailyFertilizerReq_ = NetdailyFertilizerReq;
					this.SolutionConcentration_ = SolutionConcentration;
					this.SolutionConcentrationDaily_ = SolutionConcentrationDaily;
					this.WeeklyFertilizerReq_ = WeeklyFertilizerReq;
					this.WeeklyIrrigationReq_ = WeeklyIrrigationReq;
					this.DailyNNeeded_ = DailyNNeeded;
					this.Day_ = Day;
					this.NminYear_ = NminYear;
					this.OrganicNManure_ = OrganicNManure;
					this.MineralizedNfromManure_ = MineralizedNfromManure;
					this.DailyEntries_ = DailyEntries;
					this.SolutionConcentration_ = SolutionConcentration;
					this.SolutionConcentrationDaily_ = SolutionConcentrationDaily_;
					this.FourWeeklyIrrigationReq_ = FourWeeklyIrrigationReq;
					this.FourWeeklyFertilizerReq_ = FourWeeklyFertilizerReq;
					this.FourSolutionConcentration_ = FourSolutionConcentration;
					// DailyEntriesNet_ receives the supply including yesterday's carried surplus,
					// not DailyEntriesNet itself.
					this.DailyEntriesNet_ = NegativbDailyNNeeded;
					// SoilmineralN_ is the daily share of planting soil N before the 0.5 crop
					// fraction.
					this.SoilmineralN_ = SoilNminAvailableDaily;
					this.MineralizedNGross_ = MineralizedNGross;
					this.NminDay_ = NminDay;
					this.LF_ = LF;
					break;


				// Substrate runs the same daily, weekly and four-weekly steps as soil but with
				// every N supply at 0, and uses ETc instead of gross irrigation in the
				// concentrations.
				case "Substrate":
					//Here the loop is linked to Soil but not includes manure so that MineralizedNfromManure[i] = 0,
					//MineralizedNFromManure2[i] = 0, MineralizedN[i] = 0, MineralizedNGross[i] = 0, DailyEntries[i] = 0, DailyEntriesNet[i] = 0,
					//DailyNNeeded[i] = 0 and we have only to define NegativbDailyNNeeded[i], sumNexceeded and DailyTimeIrrigation[i].
					for (int i = 1; i <= (DOY.Length - 1); i++)
					{

						// Water need and irrigation time use the same formulas as the single-line
						// soil case, always with the single-line dripper density field.
						GrossIrrationReq[i] = dailyETc[i] / (UniformityCoefficient * (1 - LF));
						MineralizedNfromManure[i] = 0;
						MineralizedNFromManuree2[i] = 0;
						MineralizedN[i] = 0;
						MineralizedNGross[i] = 0;
						DailyEntries[i] = 0;
						DailyEntriesNet[i] = 0;
						DailyNNeeded[i] = 0;
						if (DailyNNeeded[i - 1] > 0)
						{
							NegativbDailyNNeeded[i] = DailyEntriesNet[i] + DailyNNeeded[i - 1];
							NegativNcount++;
						}
						else
							NegativbDailyNNeeded[i] = DailyEntriesNet[i];

						sumNexceeded = sumNexceeded + NegativbDailyNNeeded[i];

						DailyTimeIrrigation[i] = GrossIrrationReq[i] * 60 / (DripFlowRate * DensityDrippers);
					}
					count_day = 1; count_week = 0;
					for (int i = 1; i <= (DOY.Length - 1); i++)
					{
						if (DailyNNeeded[i] < 0)
							DailyEntriesModified[i] = 0;
						else
							DailyEntriesModified[i] = 0;
						DailyNNeededModified[i] = 0;

						if ((NegativbDailyNNeeded[i] - dailyNuptake[i]) > 0)
							NetdailyFertilizerReq[i] = 0;
						else
							NetdailyFertilizerReq[i] = Abs(dailyNuptake[i]);
						// This second test replaces the first one's result; with zero supply the
						// net need is the day's uptake when it is positive and 0 otherwise.
						if ((DailyEntriesNet[i] - dailyNuptake[i]) > 0)
							NetdailyFertilizerReq[i] = 0;
						else
							NetdailyFertilizerReq[i] = Abs(DailyEntriesNet[i] - dailyNuptake[i]);
						GrossdailyFertilizerReq[i] = NetdailyFertilizerReq[i] / FractionAppliedNtakeCrop;
						// Concentration here divides by the day's ETc, not the gross irrigation:
						// 1.43 over ETc 4 gives about 2.55.
						SolutionConcentrationDaily[i] = (GrossdailyFertilizerReq[i] / dailyETc[i] * 100) / 14;
						if (count_day < 7)
						{
							WeeklyFertilizerReq[count_week] = WeeklyFertilizerReq[count_week] + GrossdailyFertilizerReq[i];
							WeeklyIrrigationReq[count_week] = WeeklyIrrigationReq[count_week] + GrossIrrationReq[i];
							// Weekly ETc is kept alongside water and fertilizer so weekly and
							// four-weekly concentrations can be based on ETc.
							WeeklydaylyETC[count_week] = WeeklydaylyETC[count_week] + dailyETc[i];
							if (count_day == 6)
							{
								if ((WeeklyFertilizerReq[count_week] / WeeklydaylyETC[count_week] * 100) / 14 < 0)
									SolutionConcentration[count_week] = 0;
								else
									SolutionConcentration[count_week] = (WeeklyFertilizerReq[count_week] / WeeklydaylyETC[count_week] * 100) / 14;
							}
						}
						else
						{
							count_week = count_week + 1;
							count_day = 0;
							WeeklyFertilizerReq[count_week] = WeeklyFertilizerReq[count_week] + GrossdailyFertilizerReq[i];
							WeeklyIrrigationReq[count_week] = WeeklyIrrigationReq[count_week] + GrossIrrationReq[i];
							WeeklydaylyETC[count_week] = WeeklydaylyETC[count_week] + dailyETc[i];
						}
						count_day = count_day + 1;
					}

					//Four-weekly summing up
					count_week = 0; month = 0;
					if (week > 3)
					{
						for (int i = 0; i <= 3; i++)
						{
							if (count_week < 3)
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								// Group ETc totals follow the same grouping as fertilizer and
								// water, so merges and ratios below stay aligned.
								FourWeeklyETC[month] = FourWeeklyETC[month] + WeeklydaylyETC[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								count_week = count_week + 1;
							}
							else
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								FourWeeklyETC[month] = FourWeeklyETC[month] + WeeklydaylyETC[i];
								FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyETC[month] * 100) / 14;
								month = month + 1;
								count_week = 0;
							}
						}
					}
					else
					{
						for (int i = 0; i <= week - 1; i++)
						{
							if (count_week < 4)
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								FourWeeklyETC[month] = FourWeeklyETC[month] + WeeklydaylyETC[i];
								count_week = count_week + 1;
							}
							else
							{
								FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyIrrigationReq[month] * 100) / 14;
								month = month + 1;
								count_week = 0;
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
								FourWeeklyETC[month] = FourWeeklyETC[month] + WeeklydaylyETC[i];
								FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
								count_week = count_week + 1;
							} //End of else
						}     //End of day loop if week <= 3
					}         //End of day loop if week > 3

					//The weeks after the first four weeks are summed up from week 4 on.
					count_week = 0;
					for (int i = 4; i <= week - 1; i++)
					{
						if (month > total_month)
						{
							month = month - 1;
							break;
						}
						if (count_week < 3)
						{
							FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
							FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
							FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
							FourWeeklyETC[month] = FourWeeklyETC[month] + WeeklydaylyETC[i];
							count_week = count_week + 1;
						}
						else
						{
							FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month] + WeeklyFertilizerReq[i];
							FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month] + WeeklyIrrigationReq[i];
							FourSolutionConcentration[month] = FourSolutionConcentration[month] + SolutionConcentration[i];
							FourWeeklyETC[month] = FourWeeklyETC[month] + WeeklydaylyETC[i];
							FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyETC[month] * 100) / 14;
							month = month + 1;
							count_week = 0;
						}
					}

					count_week = count_week - 1;
					if (count_week == 3)
					{
						FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyETC[month] * 100) / 14;
					}
					if (count_week < 3) //Any 1 to 3 extra weeks!
					{
						try
						{
							FourWeeklyFertilizerReq[month - 1] = FourWeeklyFertilizerReq[month - 1] + FourWeeklyFertilizerReq[month];
							FourWeeklyIrrigationReq[month - 1] = FourWeeklyIrrigationReq[month - 1] + FourWeeklyIrrigationReq[month];
							// The leftover ETc is merged with the fertilizer and water so the
							// previous group's ratio uses matching totals.
							FourWeeklyETC[month - 1] = FourWeeklyETC[month - 1] + FourWeeklyETC[month];
							FourWeeklyFertilizerReq[month] = 0;
							FourWeeklyIrrigationReq[month] = 0;
							FourWeeklyETC[month] = 0;
							FourSolutionConcentration[month - 1] = (FourWeeklyFertilizerReq[month - 1] / FourWeeklyETC[month - 1] * 100) / 14;
							FourSolutionConcentration[month] = 0;
						}
						catch
						{
							try
							{
								FourWeeklyFertilizerReq[month] = FourWeeklyFertilizerReq[month];
								FourWeeklyIrrigationReq[month] = FourWeeklyIrrigationReq[month];
								FourWeeklyETC[month] = FourWeeklyETC[month];
								FourSolutionConcentration[month] = (FourWeeklyFertilizerReq[month] / FourWeeklyETC[month] * 100) / 14;
							}
							catch
							{
							}
						}
					}

					this.DailyTimeIrrigation_ = DailyTimeIrrigation;
					this.GrossdailyFertilizerReq_ = GrossdailyFertilizerReq;
					this.GrossIrrationReq_ = GrossIrrationReq;
					this.NetdailyFertilizerReq_ = NetdailyFertilizerReq;
					this.SolutionConcentration_ = SolutionConcentration;
					this.SolutionConcentrationDaily_ = SolutionConcentrationDaily;
					this.WeeklyFertilizerReq_ = WeeklyFertilizerReq;
					this.WeeklyIrrigationReq_ = WeeklyIrrigationReq;
					this.DailyNNeeded_ = DailyNNeeded;
					this.Day_ = Day;
					this.NminYear_ = NminYear;
					this.OrganicNManure_ = OrganicNManure;
					this.MineralizedNfromManure_ = MineralizedNfromManure;
					this.DailyEntries_ = DailyEntries;
					this.SolutionConcentration_ = SolutionConcentration;
					this.SolutionConcentrationDaily_ = SolutionConcentrationDaily_;
					this.FourWeeklyIrrigationReq_ = FourWeeklyIrrigationReq;
					this.FourWeeklyFertilizerReq_ = FourWeeklyFertilizerReq;
					this.FourSolutionConcentration_ = FourSolutionConcentration;
					this.DailyEntriesNet_ = NegativbDailyNNeeded;
					this.SoilmineralN_ = SoilNminAvailableDaily;
					this.MineralizedNGross_ = MineralizedNGross;
					this.NminDay_ = NminDay;
					this.LF_ = LF;
					break;


				// No outputs are produced for other media; the properties keep their previous
				// values, or null on a new instance.
				default:
					break;
			}
		}
		/// <summary>
		/// These properties are filled only by the Soil or Substrate branch of _dsscomponent; daily
		/// arrays have index 0 unused at 0.
		/// </summary>
		public double[] NetdailyFertilizerReq_ { get; set; }
		public double[] GrossdailyFertilizerReq_ { get; set; }
		public double[] WeeklyFertilizerReq_ { get; set; }
		public double[] WeeklyIrrigationReq_ { get; set; }
		public double[] GrossIrrationReq_ { get; set; }
		public double[] DailyTimeIrrigation_ { get; set; }
		public double[] SolutionConcentration_ { get; set; }
		public double NminYear_ { get; set; }
		public double OrganicNManure_ { get; set; }
		public double[] MineralizedNfromManure_ { get; set; }
		public double[] DailyNNeeded_ { get; set; }
		public DateTime[] Day_ { get; set; }
		public double[] DailyEntries_ { get; set; }
		public double[] SolutionConcentrationDaily_ { get; set; }
		public double[] FourWeeklyFertilizerReq_ { get; set; }
		public double[] FourWeeklyIrrigationReq_ { get; set; }
		public double[] FourSolutionConcentration_ { get; set; }
		public double[] DailyEntriesNet_ { get; set; }
		public double SoilmineralN_ { get; set; }
		public double[] MineralizedNGross_ { get; set; }
		public double NminDay_ { get; set; }
		public double LF_ { get; set; }
	}
}
