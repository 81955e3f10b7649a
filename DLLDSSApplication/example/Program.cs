/*
 * Builds one greenhouse crop from a climate CSV and fixed crop, soil, manure, irrigation, salinity
 * and whitening values, runs the crop model, then feeds its daily N uptake and ETc into the
 * fertigation schedule and prints the schedule week by week. The crop period spans the earliest to
 * the latest date in the file, so the climate must be loaded and sorted before any date field is
 * set. The model must run before the schedule, because the schedule reads the model's arrays.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DLLDSSApplication;

namespace Example
{
    /// <summary>
    /// Runs the crop model and the fertigation schedule for one greenhouse tomato crop over the
    /// days of a climate file, and prints the schedule week by week.
    /// Usage: Example.exe climate.csv Soil|Substrate
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: Example.exe climate.csv Soil|Substrate");
                // Exit code 2 marks wrong arguments and 0 a printed schedule; a parse or file
                // error ends the program with an exception instead.
                return 2;
            }
            CultureInfo csv = CultureInfo.InvariantCulture;
            greenhouse gh = new greenhouse { croppingmedia = args[1], uniformitycoefficient = 0.9f, volumeofmanureapplied = "30" };
            // One climate record a day: DOY, date, Tmax, Tmin, Tmean, HRmax, HRmin, Routside, TR.
            foreach (string line in File.ReadLines(args[0]).Skip(1))
            {
                string[] f = line.Split(',');
                // Columns from the third on are parsed as floats with the invariant culture, so
                // decimals must use a dot; v[0] is Tmax and v[6] is TR.
                float[] v = f.Skip(2).Select(x => float.Parse(x, csv)).ToArray();
                clima day = new clima { DOY = int.Parse(f[0]), date = DateTime.Parse(f[1], csv), Tmax = v[0], Tmin = v[1], Tmean = v[2], HRmax = v[3], HRmin = v[4], Routside = v[5], TR = v[6] };
                day.year = day.date.Year.ToString();
                // A day whose DOY is already stored is refused and the first record is kept, so a
                // file spanning more than one year keeps only the first record of each day number.
                gh._climate.add(day.DOY, day);
            }
            // The dictionary has no order, so the days are sorted by date here; the first and last
            // dates become the planting date and the end of crop.
            clima[] days = gh._climate.Values.Cast<clima>().OrderBy(c => c.date).ToArray();
            gh._location.latitude = "36º50'N";
            gh._location.altitude = 151;
            gh._cropfor.transplatinsowingdate = days.First().date;
            gh._cropfor.endofcrop = days.Last().date;
            gh._cropfor.plantingmethod = "Transplanting";
            gh._cropfor.EToAlmeria = "No";
            gh._cropfor.soilmineralNatplanting = 80;
            cropparameter p = gh._cropparameter;
            p.basetemperature = 10; p.initialfractionofinterceptedpar = 0.05f; p.maximumfractionofinterceptedpar = 0.9f;
            p.relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1 = 0.45f; p.shapecoefficientperiod1 = 10;
            p.cumulativethermaltimeatmaximumparinterceptcion = 1000; p.rue1 = 4.5f; p.rue2 = 3.5f;
            p.kcini = 0.2f; p.kcmax = 1.1f; p.nitrogencoefficienta = 4.5f; p.nitrogencoefficientb = -0.2f;
            gh._soil.soilbulkdensity = 1.4f; gh._soil.depthofsoil = 0.3f; gh._soil.soilorganicNvalues = 1; gh._soil.Nmineralizationrateperyear = 0.02f;
            gh.dateofmostrecentmanure = gh._cropfor.transplatinsowingdate.AddDays(-60);
            gh._manure.a = 2; gh._manure.b = 0.5f; gh._manure.DM = 0.6f; gh._manure.totalNindrymanure = 2; gh._manure.manuredensity = 0.5f;
            gh._irrigation.dripperflowrate = 3; gh._irrigation.distancebetweenlines = 1; gh._irrigation.distancebeteweendrippers = 0.5f;
            gh._salinity.ECirrigationwater = 1; gh._salinity.drainagefractionvalue = 0.2f;
            // The single whitening period runs from day 7 to day 45 after the first climate day,
            // both days included.
            gh._whitening.add(1, new white { dateofapplication = days.First().date.AddDays(7), dateofremoval = days.First().date.AddDays(45), transmissivity = 0.45f });

            vegsysmodel model = new vegsysmodel();
            model._vegsysmodel(gh);
            dsscomponent schedule = new dsscomponent();
            // The schedule takes the model's daily N uptake and ETc arrays, which hold one entry
            // per crop day.
            schedule._dsscomponent(gh, model.dailyNuptake_, model.ETc_);

            Console.WriteLine("Week  Irrigation (mm)  N fertilizer (kg N/ha)  Solution (mmol N/L)");
            for (int w = 0; w < schedule.WeeklyIrrigationReq_.Length; w++)
                Console.WriteLine(string.Format(csv, "{0,4}  {1,15:F1}  {2,22:F1}  {3,19:F2}", w + 1,
                    schedule.WeeklyIrrigationReq_[w], schedule.WeeklyFertilizerReq_[w], schedule.SolutionConcentration_[w]));
            return 0;
        }
    }
}
