/*
 * Builds synthetic crops with the same weather every day, runs vegsysmodel and then dsscomponent
 * on them, and checks the arrays each produces against formulas worked out in the assertions. Each
 * test starts from Crop and changes one setting, such as the media, planting method, whitening,
 * dripper layout, salinity or manure date, then compares against a formula or against an unchanged
 * run. Arrays are indexed by crop day from 0, which is the planting date.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DLLDSSApplication.Tests
{
    /// <summary>
    /// The crop model and the fertigation schedule through their public calls, the schedule fed
    /// with the model's daily N uptake and ETc, as the example program does.
    /// </summary>
    public class modelTests
    {
        /// <summary>
        /// A tomato crop from 1 September with the same weather every day: Tmean 18 °C, 15 MJ/m2
        /// outside and a cover transmissivity of 0.6; single drip lines 1 m apart with drippers
        /// every 0.5 m (2 drippers/m2) of 3 L/h.
        /// </summary>
        private static greenhouse Crop(string media, int days)
        {
            greenhouse gh = new greenhouse { croppingmedia = media, uniformitycoefficient = 0.9f, volumeofmanureapplied = "30" };
            DateTime start = new DateTime(2026, 9, 1);
            for (int i = 0; i < days; i++)
            {
                DateTime date = start.AddDays(i);
                // Keys are days of the year; they stay unique because the longest run, 120 days,
                // ends before the year does.
                gh._climate.add(date.DayOfYear, new clima { date = date, DOY = date.DayOfYear, Tmax = 24, Tmin = 12, Tmean = 18, HRmax = 85, HRmin = 50, Routside = 15, TR = 0.6f });
            }
            gh._location.latitude = "36º50'N";
            gh._location.altitude = 151;
            gh._cropfor.transplatinsowingdate = start;
            // The end of crop is the last climate day, so the model's arrays hold exactly days
            // entries.
            gh._cropfor.endofcrop = start.AddDays(days - 1);
            gh._cropfor.plantingmethod = "Transplanting";
            gh._cropfor.soilmineralNatplanting = 80;
            cropparameter p = gh._cropparameter;
            p.basetemperature = 10; p.initialfractionofinterceptedpar = 0.05f; p.maximumfractionofinterceptedpar = 0.9f;
            p.relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1 = 0.45f; p.shapecoefficientperiod1 = 10;
            p.cumulativethermaltimeatmaximumparinterceptcion = 1000; p.rue1 = 4.5f; p.rue2 = 3.5f;
            p.kcini = 0.2f; p.kcmax = 1.1f; p.nitrogencoefficienta = 4.5f; p.nitrogencoefficientb = -0.2f;
            gh._soil.soilbulkdensity = 1.4f; gh._soil.depthofsoil = 0.3f; gh._soil.soilorganicNvalues = 1; gh._soil.Nmineralizationrateperyear = 0.02f;
            gh.dateofmostrecentmanure = start.AddDays(-60);
            gh._manure.a = 2; gh._manure.b = 0.5f; gh._manure.DM = 0.6f; gh._manure.totalNindrymanure = 2; gh._manure.manuredensity = 0.5f;
            gh._irrigation.dripperflowrate = 3; gh._irrigation.distancebetweenlines = 1; gh._irrigation.distancebeteweendrippers = 0.5f;
            gh._salinity.ECirrigationwater = 1; gh._salinity.drainagefractionvalue = 0.2f;
            return gh;
        }

        /// <summary>
        /// Runs the model first and the schedule second, since the schedule reads the model's daily
        /// N uptake and ETc; the model is returned through out so tests can read its arrays.
        /// </summary>
        private static dsscomponent Schedule(greenhouse gh, out vegsysmodel model)
        {
            model = new vegsysmodel();
            model._vegsysmodel(gh);
            dsscomponent schedule = new dsscomponent();
            schedule._dsscomponent(gh, model.dailyNuptake_, model.ETc_);
            return schedule;
        }

        [Fact]
        public void SoilCropOnSingleLinesGetsItsWaterAndNitrogen()
        {
            dsscomponent schedule = Schedule(Crop("Soil", 120), out vegsysmodel model);

            Assert.Equal(120, model.ETc_.Length);
            Assert.Equal(0, model.ETc_[0]);
            Assert.All(model.ETc_.Skip(1), etc => Assert.True(etc > 0));
            Assert.True(model.Nuptake_.Last() > 50);
            Assert.Equal(0.1794 * Math.Pow(2.5, -3.0417), schedule.LF_, 9);
            for (int i = 1; i < 120; i++)
            {
                // Gross irrigation divides ETc by the uniformity 0.9 and by 1 minus the leaching
                // fraction: with ETc 2 mm and LF 0.1, 2 / (0.9 × 0.9) ≈ 2.47 mm.
                double gross = model.ETc_[i] / (0.9f * (1 - schedule.LF_));
                Assert.Equal(gross, schedule.GrossIrrationReq_[i], 9);
                // At 3 L/h per dripper and 2 drippers/m2, water goes on at 6 mm/h, so the time in
                // minutes is gross × 60 / 6, or ten minutes per millimetre.
                Assert.Equal(gross * 60 / (3 * 2), schedule.DailyTimeIrrigation_[i], 9);
                // Gross N is net N divided by 0.7, so 7 kg N/ha net becomes 10 kg N/ha gross.
                Assert.Equal(schedule.NetdailyFertilizerReq_[i] / 0.7, schedule.GrossdailyFertilizerReq_[i], 9);
                // A surplus of the previous day adds to today's net entries.
                double entries = schedule.DailyEntriesNet_[i] + Math.Max(schedule.DailyNNeeded_[i - 1], 0);
                Assert.Equal(Math.Max(model.dailyNuptake_[i] - entries, 0), schedule.NetdailyFertilizerReq_[i], 9);
            }
            // The weekly totals regroup the daily gross water without losing or adding any.
            Assert.Equal(schedule.GrossIrrationReq_.Sum(), schedule.WeeklyIrrigationReq_.Sum(), 6);
            Assert.True(schedule.GrossdailyFertilizerReq_.Sum() > 0);
            // Total gross N stays below the gross of the whole uptake, because the soil and manure
            // entries cover part of the need.
            Assert.True(schedule.GrossdailyFertilizerReq_.Sum() < model.Nuptake_.Last() / 0.7);
        }

        [Fact]
        public void SubstrateCropTakesAllItsNitrogenFromTheSolution()
        {
            dsscomponent schedule = Schedule(Crop("Substrate", 60), out vegsysmodel model);

            for (int i = 1; i < 60; i++)
            {
                // With substrate, the net N need equals the crop's uptake every day, with no soil
                // or manure credit.
                Assert.Equal(model.dailyNuptake_[i], schedule.NetdailyFertilizerReq_[i], 9);
                // Dividing kg N/ha by mm and multiplying by 100/14 gives mmol N/L: 14 kg N/ha in
                // 10 mm is 1.4 × 100 / 14 = 10 mmol/L.
                Assert.Equal(schedule.GrossdailyFertilizerReq_[i] / model.ETc_[i] * 100 / 14, schedule.SolutionConcentrationDaily_[i], 9);
            }
            Assert.Equal(0, schedule.MineralizedNfromManure_.Sum());
        }

        [Fact]
        public void SownCropGrowsOnlyFromEmergence()
        {
            greenhouse gh = Crop("Soil", 30);
            gh._cropfor.plantingmethod = "Sowing";

            Schedule(gh, out vegsysmodel model);

            // 8 degree-days a day reach the 80 of emergence on day 10.
            Assert.Equal(8, model.TT_[1], 4);
            // Before emergence, at indices 0 to 9, neither ETc nor cumulative dry matter grows.
            Assert.All(model.ETc_.Take(10), etc => Assert.Equal(0, etc));
            Assert.All(model.cumDM_.Take(10), dm => Assert.Equal(0, dm));
            Assert.True(model.ETc_[10] > 0);
            Assert.True(model.cumDM_[10] > 0);
        }

        [Fact]
        public void WhiteningSetsTheTransmissivityOnlyInsideItsDates()
        {
            // A run without whitening is the baseline; the whitened run must match it outside the
            // period and fall below it inside.
            Schedule(Crop("Soil", 20), out vegsysmodel clear);
            greenhouse gh = Crop("Soil", 20);
            gh._whitening.add(1, new white { dateofapplication = new DateTime(2026, 9, 6), dateofremoval = new DateTime(2026, 9, 8), transmissivity = 0.3f });

            Schedule(gh, out vegsysmodel whitened);

            for (int i = 0; i < 20; i++)
            {
                // The application and removal days fall on indices 5 and 7, and both of them are
                // whitened.
                if (i >= 5 && i <= 7) Assert.True(whitened.ETo_[i] < clear.ETo_[i]);
                else Assert.Equal(clear.ETo_[i], whitened.ETo_[i]);
            }
        }

        [Fact]
        public void RegionalEToOfASownCropIsScaledOnlyInsideTheWhitening()
        {
            greenhouse gh = Crop("Soil", 20);
            gh._cropfor.plantingmethod = "Sowing";
            gh._cropfor.EToAlmeria = "Yes";
            gh._whitening.add(1, new white { dateofapplication = new DateTime(2026, 9, 13), dateofremoval = new DateTime(2026, 9, 15), transmissivity = 0.52f });
            // Three heading rows, then the day of year in column B and ETo in column E.
            int first = new DateTime(2026, 9, 1).DayOfYear;
            // Each of the 20 data rows gives ETo as its day of year divided by 100, so the
            // expected value for any day can be computed back from its index.
            object[][] sheet = Enumerable.Repeat(new object[0], 3).Concat(Enumerable.Range(first, 20).Select(doy => new object[] { null, doy, null, null, doy / 100.0 })).ToArray();
            // The workbook is written to the application's startup folder and deleted in the
            // finally block, even when a run throws.
            string path = DSSApplication.Tests.Xlsx.Write(Path.Combine(Application.StartupPath, "EToAlmeria.xlsx"), sheet);
            vegsysmodel model;
            // The second run reads the workbook again, so the first must have closed it.
            try { Schedule(gh, out model); Schedule(gh, out model); }
            finally { File.Delete(path); }

            // The crop emerges on day 10; days 12 to 14 are whitened.
            for (int i = 10; i < 20; i++)
            {
                double table = (first + i) / 100.0;
                // Inside the whitening the table ETo is multiplied by 0.52 / 0.65, about 0.8, so a
                // table value of 2.60 becomes about 2.08; outside the whitening it is taken as it
                // is.
                Assert.Equal(i >= 12 && i <= 14 ? table * 0.52f / 0.65 : table, model.ETo_[i], 9);
            }
        }

        [Fact]
        public void DoubleLinesTakeTheDripperDensityOfThePairs()
        {
            greenhouse gh = Crop("Soil", 30);
            // With the single-line distance at 0, the expected timing uses the double-line
            // spacings below.
            gh._irrigation.distancebetweenlines = 0;
            gh._irrigation.distancebetweenpairs = 1.2f; gh._irrigation.distancewithinpairs = 0.4f; gh._irrigation.distancebeteweendrippersdouble = 0.3f;

            dsscomponent schedule = Schedule(gh, out vegsysmodel model);

            // Half the pair spacing plus half the within-pair spacing, 0.6 + 0.2 = 0.8 m, times
            // 0.3 m between drippers gives 0.24 m2 per dripper, or about 4.17 drippers/m2.
            double density = 1 / ((1.2f / 2 + 0.4f / 2) * 0.3f);
            // At 3 L/h per dripper that is 12.5 mm/h, so the time is 4.8 minutes per millimetre of
            // gross water.
            Assert.Equal(schedule.GrossIrrationReq_[15] * 60 / (3 * density), schedule.DailyTimeIrrigation_[15], 6);
        }

        [Fact]
        public void WaterWithNoSalinityTakesTheDrainageFraction()
        {
            greenhouse gh = Crop("Soil", 30);
            gh._salinity.ECirrigationwater = 0;

            dsscomponent schedule = Schedule(gh, out vegsysmodel model);

            // With EC 0 the leaching fraction is the drainage fraction 0.2, so gross water is ETc
            // / (0.9 × 0.8).
            Assert.Equal(0.2, schedule.LF_, 6);
            Assert.Equal(model.ETc_[15] / (0.9f * 0.8f), schedule.GrossIrrationReq_[15], 6);
        }

        [Fact]
        public void ManureSpreadAfterPlantingMineralizesNothingBeforeItsDay()
        {
            greenhouse gh = Crop("Soil", 30);
            gh.dateofmostrecentmanure = gh._cropfor.transplatinsowingdate.AddDays(3);

            dsscomponent schedule = Schedule(gh, out vegsysmodel model);

            // Crop day 1 gives the decay its day 0, crop day 2 its day 1.
            Assert.Equal(0, schedule.MineralizedNfromManure_[1]);
            Assert.True(schedule.MineralizedNfromManure_[2] > 0);
            Assert.All(schedule.WeeklyFertilizerReq_, week => Assert.False(double.IsNaN(week)));
        }

        [Fact]
        public void LeftoverWeeksAreFoldedIntoThePreviousBlock()
        {
            // 44 days make 7 weeks: one block of four and three weeks left over.
            dsscomponent schedule = Schedule(Crop("Soil", 44), out vegsysmodel model);

            // With the leftover weeks folded in, the first block holds every week's water and N,
            // and the second block is empty.
            Assert.Equal(schedule.WeeklyIrrigationReq_.Sum(), schedule.FourWeeklyIrrigationReq_[0], 6);
            Assert.Equal(schedule.WeeklyFertilizerReq_.Sum(), schedule.FourWeeklyFertilizerReq_[0], 6);
            Assert.Equal(0, schedule.FourWeeklyIrrigationReq_[1]);
            // The block concentration is its N divided by its water, times 100/14: the same kg
            // N/ha per mm to mmol N/L conversion as the daily one.
            Assert.Equal(schedule.FourWeeklyFertilizerReq_[0] / schedule.FourWeeklyIrrigationReq_[0] * 100 / 14, schedule.FourSolutionConcentration_[0], 6);
        }
    }
}
