/*
 * Simulates a crop season day by day, from the transplanting or sowing date to the end of the
 * crop, producing series for thermal time, intercepted PAR, dry matter, nitrogen uptake, crop
 * coefficient and crop evapotranspiration. The public _vegsysmodel method does all the work. It
 * sizes one array per quantity to the season length and numbers each day with a day-of-year that
 * wraps after 365. It then walks those days and matches each one to climate records by
 * day-of-year. Small private helpers supply the logistic interception curve, latent heat,
 * psychrometric constant, crop-coefficient cap and latitude parsing, and an optional Excel
 * workbook supplies tabulated reference evapotranspiration. Cumulative series read the previous
 * index, so days must be filled in order, and results leave through the underscore-suffixed
 * properties, which stay null until _vegsysmodel has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using ExcelDataReader;
using System.Windows.Forms;

namespace DLLDSSApplication
{
    public class vegsysmodel
    {
        /// <summary>
        /// Calendar date of each simulated day; index 0 is the transplanting or sowing date and
        /// each later entry is the previous one plus one day, so the array always spans the whole
        /// season without gaps.
        /// </summary>
        private DateTime[] Day;
        /// <summary>
        /// Daily thermal time is the climate mean temperature minus the base temperature, floored
        /// at 0. CTT sums it, but in the sowing path CTT stays 0 until the sowing threshold is
        /// reached, so CTT then restarts from that day's value.
        /// </summary>
        private double[] TT;
        private double[] CTT;
        /// <summary>
        /// Thermal time summed from the sowing date itself; it serves only to test the 80-unit
        /// threshold that switches on crop growth in the sowing path.
        /// </summary>
        private double[] CTTSowing;
        /// <summary>
        /// CTT divided by the cumulative thermal time at maximum PAR interception, clamped to 0..1,
        /// for example CTT 400 over a parameter of 800 gives 0.5; it drives the logistic
        /// interception curve.
        /// </summary>
        private double[] RTT1;
        private double[] fipar;
        /// <summary>
        /// numDay is the plain day index; DOY is the day-of-year used to look up climate and table
        /// rows, wrapping from 365 back to 1.
        /// </summary>
        private int[] numDay;
        private int[] DOY;
        /// <summary>
        /// PAR intercepted each day and its running sum; both stay 0 on day zero and on sowing days
        /// before the growth threshold.
        /// </summary>
        private double[] dailyfipar;
        private double[] cumdailyfipar;
        /// <summary>
        /// cumDMgm accumulates intercepted PAR times radiation use efficiency; cumDM is that sum
        /// divided by 100 and dailyDM is the day-to-day difference of cumDM.
        /// </summary>
        private double[] cumDM;
        private double[] cumDMgm;
        private double[] dailyDM;
        /// <summary>
        /// Two nitrogen-uptake curves are kept side by side; each day the smaller daily increase of
        /// the two is taken into dailyNuptake, and Nuptake sums those chosen increases.
        /// </summary>
        private double[] percentualN;
        private double[] Nuptake;
        private double[] Nuptake_method1;
        private double[] Nuptake_method2;
        private double[] dailyNuptake_method1;
        private double[] dailyNuptake_method2;
        private double[] dailyNuptake;
        /// <summary>
        /// fiRs converts intercepted PAR into an intercepted fraction of solar radiation, kc1
        /// scales it between the initial and maximum crop coefficient, and kc is the value finally
        /// used, after capping and the winter slope rule.
        /// </summary>
        private double[] fiRs;
        private double[] kc1;
        private double[] kc;
        /// <summary>
        /// Per-day weather and radiation terms used to build reference evapotranspiration: vapour
        /// pressures, deficit, solar declination, sunset hour angle, inverse Earth-Sun distance,
        /// extraterrestrial, inside, clear-sky and net radiation, and daylight hours.
        /// </summary>
        private double[] Delta;
        private double[] esTmax;
        private double[] esTmin;
        private double[] esTmean;
        private double[] ea;
        private double[] DPV;
        private double[] Declinacion;
        private double[] ws;
        private double[] dr;
        private double[] Ra;
        private double[] N;
        private double[] Rs;
        private double[] Rso;
        private double[] Rns;
        private double[] Rnl;
        private double[] Rn;
        /// <summary>
        /// The two parts of the reference evapotranspiration sum (radiation and aerodynamic); ETo
        /// is their sum unless the tabulated workbook values are selected, ETc is kc times ETo and
        /// cumETc its running total.
        /// </summary>
        private double[] ETRadterm;
        private double[] ETAeroterm;
        private double[] ETo;
        private double[] ETc;
        private double[] cumETc;
        /// <summary>
        /// Season length in days, counting both the start and end dates; every per-day array is
        /// allocated with this length.
        /// </summary>
        private int totalDays;
        private double Zmeasured;
        private double Uzmeasured;
        /// <summary>
        /// lastKC keeps the latest crop coefficient set by the winter slope rule, and bl_lastKC
        /// records that the rule produced a value above the 0.9 floor; once set, later months reuse
        /// lastKC instead of recomputing kc. Both are reset at the start of each run.
        /// </summary>
        private double lastKC;
        /// <summary>
        /// Storage behind the public result properties; _vegsysmodel assigns them the working
        /// arrays themselves, so the properties and the internal series share the same array
        /// objects.
        /// </summary>
        private double[] __fipar;
        private double[] __dailyfipar;
        private double[] __cumdailyfipar;
        private double[] __cumDM;
        private double[] __dailyDM;
        private double[] __Nuptake;
        private double[] __dailyNuptake;
        private double[] __fiRs;
        private double[] __kc;
        private double[] __ETo;
        private double[] __ETc;
        private double[] __cumETc;
        private double[] __TT;
        private int[] __DOY;
        private DateTime[] __DAY;
        private bool bl_lastKC;
        private double acculatedN = 0;

        /// <summary>
        /// Leaves every array null; nothing is computed until _vegsysmodel is called with a
        /// greenhouse description.
        /// </summary>
        public vegsysmodel()
        {
        }

        /// <summary>
        /// Reads an .xlsx workbook through the Open XML reader. Each worksheet becomes a DataTable,
        /// and only the first is used later. Exceptions from opening or parsing reach the caller,
        /// and the file is closed either way.
        /// </summary>
        private DataSet readEToAlmeria(String st)
        {
            using (FileStream stream = File.Open(st,
                                          FileMode.Open,
                                          FileAccess.Read))
            using (var reader = ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                // Without a configuration, each sheet row, header rows included, becomes a
                // DataRow, so later code addresses cells by absolute row and column position.
                var result = reader.AsDataSet();
                GetTablenames(result.Tables);
                return result;
            }
        }
        /// <summary>
        /// Collects DataTable.ToString() for each table, which for a DataTable is its name, into a
        /// new list; an empty collection yields an empty list.
        /// </summary>
        private IList<String> GetTablenames(DataTableCollection tables)
        {
            var tableList = new List<String>();
            foreach (var item in tables)
            {
                tableList.Add(item.ToString());
            }
            return tableList;
        }
        //Function to calculate latent heat of vaporisation (MJ kg-1) given air temperature in Celsius
        private double _lambda(double T)
        {
            // Linear in temperature, for example at 20 °C it gives 2.501 - 0.04722 = 2.4538 MJ
            // kg-1.
            return (2.501 - 0.002361 * T);
        }
        //Function to calculate psychrometric constant given latent heat of vaporisation l (MJ kg-1) and elevation (m)
        private double _gamma(double l, double elev)
        {
            double cpc = 0.001013;
            // Atmospheric pressure in kPa from elevation; at 0 m the ratio is 1, so P is 101.3,
            // and it falls as elevation grows.
            double P = 101.3 * Math.Pow((293 - 0.0065 * elev) / (293), 5.26);
            // With P 101.3 and l 2.45 this gives 0.1026 / 1.5239, about 0.0673 kPa per °C.
            double gam = P * cpc / (0.622 * l);
            return gam;
        }
        //Function to calculate saturation vapour pressure at temperature T (Celsius).  Returns satVP in kPa
        private double _satVP(double T)
        {
            // At 20 °C the exponent is 345.4 / 257.3 = 1.342, so the result is 0.6108 × 3.83,
            // about 2.34 kPa.
            return 0.6108 * Math.Exp(17.27 * T / (T + 237.3));
        }
        //Function for proportion of incoming visible solar radiation (440-710 nm) (fipar or fipar) intercepted by canopy
        private double _fipar(double alpha, double fo, double ff, double RTTi, double RTThalf)
        {
            double fi = 0;
            // c × d equals exp(alpha × (RTThalf - RTTi)), so the curve is logistic in relative
            // thermal time: when RTTi equals RTThalf the denominator is 2 and fi sits midway, for
            // example fo 0.1 and ff 0.9 give 0.5.
            double c = 1 / (Math.Exp(-alpha * RTThalf));
            double d = Math.Exp(-alpha * RTTi);
            //Sum Exponential adjustment

            fi = fo + ((ff - fo) / (1 + c * d));
            return fi;
        }
        //Function for Nitrogen Uptake
        private double _Nuptake(double bio, double a, double b)
        {
            double Nuptake = 0;
            // Two forms meet at bio = 100, where both equal a × 100^b, so the result has no jump
            // at the threshold; above it uptake grows as bio^(1+b), below it linearly in bio.
            if (bio > 100)
            {
                Nuptake = a * Math.Pow(bio, 1 + b) / 100;
            }
            else
            {
                Nuptake = a * bio * Math.Pow(100, b - 1);
            }
            return Nuptake;
        }
        //Function for Crop Coefficient
        private double _CropCoefficient(double kcmax, double kc1)
        {
            double kc = 0;
            // Returns the smaller of kc1 and kcmax, for example kc1 1.25 with kcmax 1.1 gives 1.1,
            // and kc1 0.8 gives 0.8.
            if (kc1 < kcmax)
            {
                kc = kc1;
            }
            else
            {
                kc = kcmax;
            }
            return kc;
        }
        private double _GetLatitudeRad(String st)
        {
            double latiRad = 0;

            // Expects degrees, a º sign, minutes, an apostrophe and a hemisphere letter, for
            // example "36º 50' N" splits into "36", " 50" and " N". A string with fewer than three
            // parts throws IndexOutOfRangeException, and numbers are parsed with the current
            // culture.
            string[] words = st.Split(new char[] { 'º', '\'' });

            // Only an exact "N" after trimming counts as north; any other letter makes the
            // latitude negative. The example gives 36 + 50/60 = 36.833 degrees, about 0.6429 rad.
            if (words[2].Trim() == "N")
            {
                latiRad = Convert.ToDouble(words[0].Trim()) + Convert.ToDouble(words[1].Trim()) / 60;
            }
            else
            {
                latiRad = (-1) * (Convert.ToDouble(words[0].Trim()) + Convert.ToDouble(words[1].Trim()) / 60);
            }

            latiRad = (latiRad * Math.PI) / 180;
            return latiRad;
        }
        /// <summary>
        /// Public views of the result series; each is null until _vegsysmodel assigns it at the end
        /// of a run, and the getters hand back the stored array without copying.
        /// </summary>
        public double[] fipar_
        {
            get { return this.__fipar; }
            set { this.__fipar = value; }
        }
        public double[] dailyfipar_
        {
            get { return this.__dailyfipar; }
            set { this.__dailyfipar = value; }
        }
        public double[] cumdailyfipar_
        {
            get { return this.__cumdailyfipar; }
            set { this.__cumdailyfipar = value; }
        }
        public double[] cumDM_
        {
            get { return this.__cumDM; }
            set { this.__cumDM = value; }
        }
        public double[] dailyDM_
        {
            get { return this.__dailyDM; }
            set { this.__dailyDM = value; }
        }
        public double[] Nuptake_
        {
            get { return this.__Nuptake; }
            set { this.__Nuptake = value; }
        }
        public double[] dailyNuptake_
        {
            get { return this.__dailyNuptake; }
            set { this.__dailyNuptake = value; }
        }
        public double[] fiRs_
        {
            get { return this.__fiRs; }
            set { this.__fiRs = value; }
        }
        public double[] kc_
        {
            get { return this.__kc; }
            set { this.__kc = value; }
        }
        public double[] ETo_
        {
            get { return this.__ETo; }
            set { this.__ETo = value; }
        }
        public double[] ETc_
        {
            get { return this.__ETc; }
            set { this.__ETc = value; }
        }
        public double[] cumETc_
        {
            get { return this.__cumETc; }
            set { this.__cumETc = value; }
        }
        public double[] TT_
        {
            get { return this.__TT; }
            set { this.__TT = value; }
        }
        public int[] DOY_
        {
            get { return this.__DOY; }
            set { this.__DOY = value; }
        }
        public DateTime[] DAY_
        {
            get { return this.__DAY; }
            set { this.__DAY = value; }
        }
        /// <summary>
        /// Runs the whole simulation for one greenhouse. It fills every per-day series from the
        /// crop dates, crop parameters, location, climate table and whitening schedule, then
        /// publishes the results through the properties. Calling it again rebuilds every array from
        /// scratch.
        /// </summary>
        public void _vegsysmodel(greenhouse gh)
        {
            Zmeasured = 10;
            Uzmeasured = 2.78;
            DataSet Eto_Almeria = new DataSet();
            try
            {
                // Any failure to open or parse the workbook is swallowed and leaves an empty
                // DataSet; the workbook is read from the application folder on every run, whether
                // or not its values are used.
                Eto_Almeria = readEToAlmeria(Path.Combine(Application.StartupPath, "EToAlmeria.xlsx"));
            }
            catch
            {

            }
            // Inclusive day count: a start of 1 September and an end of 10 September differ by -9
            // days, so the result is 10. Fractional days are truncated by the int cast, and an end
            // date before the start gives a zero or negative length, which the array allocations
            // cannot accept.
            totalDays = (int)(-1 * (gh._cropfor.transplatinsowingdate - gh._cropfor.endofcrop).TotalDays) + 1;
            double T;
            double defs = 0;
            double ls = 0;
            double es = 0;

            Day = new DateTime[totalDays];
            numDay = new int[totalDays];
            DOY = new int[totalDays];
            TT = new double[totalDays];
            CTT = new double[totalDays];
            CTTSowing = new double[totalDays];
            RTT1 = new double[totalDays];
            fipar = new double[totalDays];
            dailyfipar = new double[totalDays];
            cumdailyfipar = new double[totalDays];
            cumDM = new double[totalDays];
            cumDMgm = new double[totalDays];
            dailyDM = new double[totalDays];
            Nuptake_method1 = new double[totalDays];
            Nuptake_method2 = new double[totalDays];
            dailyNuptake_method1 = new double[totalDays];
            dailyNuptake_method2 = new double[totalDays];
            Nuptake = new double[totalDays];
            dailyNuptake = new double[totalDays];
            percentualN = new double[totalDays];
            fiRs = new double[totalDays];
            kc1 = new double[totalDays];
            kc = new double[totalDays];
            Delta = new double[totalDays];
            esTmax = new double[totalDays];
            esTmin = new double[totalDays];
            esTmean = new double[totalDays];
            ea = new double[totalDays];
            DPV = new double[totalDays];
            Declinacion = new double[totalDays];
            ws = new double[totalDays];
            dr = new double[totalDays];
            Ra = new double[totalDays];
            N = new double[totalDays];
            Rs = new double[totalDays];
            Rso = new double[totalDays];
            Rns = new double[totalDays];
            Rnl = new double[totalDays];
            Rn = new double[totalDays];
            ETRadterm = new double[totalDays];
            ETAeroterm = new double[totalDays];
            ETo = new double[totalDays];
            ETc = new double[totalDays];
            cumETc = new double[totalDays];
            bl_lastKC = false;
            lastKC = 0;

            //Constant
            double fo = gh._cropparameter.shapecoefficientperiod1;
            double fp1 = gh._cropparameter.initialfractionofinterceptedpar;
            double fp2 = gh._cropparameter.maximumfractionofinterceptedpar;
            double half1 = gh._cropparameter.relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1;
            T = gh._cropparameter.basetemperature;
            double kcmax = gh._cropparameter.kcmax;
            double kcini = gh._cropparameter.kcini;
            double Pbar;
            double Pair;
            double pvc;
            double P0;
            double KcSlopeCorrection = gh._cropparameter.KcSlopeCorrection;

            Day[0] = gh._cropfor.transplatinsowingdate;
            numDay[0] = 0;
            P0 = 101.3;

            // Pbar and pvc are derived here but are not read further on; Pair is the pressure that
            // enters the aerodynamic term.
            Pbar = P0 * Math.Pow((93 - 0.0065 * gh._location.altitude) / 293, 5.26);
            defs = 0.003414351851851852;
            pvc = 0.665 * Math.Pow(10, -3) * Pbar;
            Pair = P0 * Math.Pow((293 - 0.0065 * gh._location.altitude) / 293, 5.26);

            // Day zero's day-of-year comes from the first climate record with the same month and
            // day as the start date, whatever its year; if none matches, DOY[0] stays 0.
            foreach (DictionaryEntry en in gh._climate)
            {
                clima cl = (clima)en.Value;
                if ((cl.date.Month == gh._cropfor.transplatinsowingdate.Month) && (cl.date.Day == gh._cropfor.transplatinsowingdate.Day))
                {
                    DOY[0] = cl.DOY;
                    break;
                }
            }

            for (int i = 1; i <= totalDays - 1; i++)
            {
                Day[i] = Day[i - 1].AddDays(1);
                numDay[i] = i;
                // Builds the day-of-year sequence by incrementing and wrapping after 365, for
                // example a start at 364 gives 364, 365, 1, 2; an increment never produces 366.
                if (DOY[i - 1] < 365)
                {
                    DOY[i] = DOY[i - 1] + 1;
                }
                else if (DOY[i - 1] == 365)
                {
                    DOY[i] = 1;
                }
                else
                {
                    DOY[i] = DOY[i - 1] + 1;
                }
            }
            bool bExistYear = false;
            int valueCount = 0;

            // Sets bExistYear when any day after the first falls in a leap year, stopping at the
            // first such day.
            for (int z = 1; z <= totalDays - 1; z++)
            {
                DateTime dia = Day[z];
                if (DateTime.IsLeapYear(dia.Year))
                {
                    bExistYear = true;
                    break;
                }
            }

            // For each season day every climate record is scanned, and each record whose DOY
            // matches is processed into slot valueCount. One record per day-of-year keeps
            // valueCount equal to n. A missing record shifts later slots against Day, and a
            // duplicate advances valueCount twice.
            for (int n = 0; n <= DOY.Length - 1; n++)
            {
                foreach (DictionaryEntry en in gh._climate)
                {
                    clima cl = (clima)en.Value;
                    if (cl.DOY == DOY[n])
                    {
                        // es and defs keep fixed values, and only their ratio enters the shared
                        // denominator of both evapotranspiration terms.
                        es = 0.0008101851851851852;
                        double T_Aero;
                        T_Aero = (cl.Tmax + cl.Tmin) / 2;
                        // ls depends on the day's mean of maximum and minimum temperature
                        // converted to kelvin, and it divides the aerodynamic term.
                        ls = (1.01 * (T_Aero + 273));

                        // Day zero is recognised by its day-of-year, not by its index. Every
                        // growth and accumulation series starts from zero here, which the later
                        // days rely on when they read index valueCount - 1. ETo is still computed
                        // for this day, but ETc stays 0.
                        if (cl.DOY == DOY[0])
                        {
                            TT[valueCount] = 0;
                            CTT[valueCount] = 0;
                            CTTSowing[valueCount] = 0;
                            RTT1[valueCount] = 0;
                            fipar[valueCount] = 0;
                            dailyfipar[valueCount] = 0;
                            cumdailyfipar[valueCount] = 0;
                            cumDM[valueCount] = 0;
                            cumDMgm[valueCount] = 0;
                            percentualN[valueCount] = 0;
                            dailyNuptake_method2[valueCount] = 0;
                            dailyNuptake_method1[valueCount] = 0;
                            Nuptake_method2[valueCount] = 0;
                            Nuptake_method1[valueCount] = 0;
                            dailyDM[valueCount] = 0;
                            Nuptake[valueCount] = 0;
                            dailyNuptake[valueCount] = 0;
                            fiRs[valueCount] = 0;
                            kc1[valueCount] = 0;
                            kc[valueCount] = 0;
                            ETc[valueCount] = 0;
                            cumETc[valueCount] = 0;

                            // Saturation vapour pressure at maximum, minimum and mean temperature
                            // uses the same exponential form as _satVP with coefficient 17.269.
                            esTmax[valueCount] = (0.6108 * Math.Exp((17.269 * cl.Tmax) / (237.3 + cl.Tmax)));
                            esTmin[valueCount] = (0.6108 * Math.Exp((17.269 * cl.Tmin) / (237.3 + cl.Tmin)));
                            
                            esTmean[valueCount] = 0.6108 * Math.Exp((17.269 * T_Aero) / (237.3 + T_Aero));
                            // Delta is the slope of the saturation vapour pressure curve at the
                            // mean temperature, in kPa per °C.
                            Delta[valueCount] = 4098 * esTmean[valueCount] / (Math.Pow(T_Aero + 237.3, 2));
                            // Actual vapour pressure pairs maximum humidity with the
                            // minimum-temperature saturation pressure and minimum humidity with
                            // the maximum one, then averages the two; DPV is the mean saturation
                            // pressure minus that value.
                            ea[valueCount] = ((cl.HRmax * esTmin[valueCount] / 100) + (cl.HRmin * esTmax[valueCount] / 100)) / 2;
                            DPV[valueCount] = ((esTmax[valueCount] + esTmin[valueCount]) / 2) - ea[valueCount];
                            Declinacion[valueCount] = 0.409 * Math.Sin(2 * Math.PI * DOY[n] / 365 - 1.39);
                            double latitudRad = _GetLatitudeRad(gh._location.latitude);
                            double x = -Math.Tan(latitudRad) * Math.Tan(Declinacion[valueCount]);
                            // Math.Atan(-x / sqrt(1 - x²)) + π/2 equals arccos(x), giving the
                            // sunset hour angle. When |x| exceeds 1 the square root is NaN, and at
                            // exactly 1 the division is infinite, so the angle becomes 0 or π.
                            ws[valueCount] = Math.Atan(-x / Math.Sqrt(-x * x + 1)) + 2 * Math.Atan(1);
                            dr[valueCount] = 1 + 0.033 * Math.Cos(2 * Math.PI / 365 * DOY[n]);
                            double y = ws[valueCount] * Math.Sin(latitudRad) * Math.Sin(Declinacion[valueCount]) + Math.Cos(latitudRad) *
                                                   Math.Cos(Declinacion[valueCount]) * Math.Sin(ws[valueCount]);

                            // 118.08 is 24 × 60 × 0.082, so Ra follows the FAO-56 extraterrestrial
                            // radiation form in MJ m-2 per day; N is the daylight length in hours.
                            Ra[valueCount] = 118.08 * dr[valueCount] * y / Math.PI;
                            N[valueCount] = 24 * ws[valueCount] / Math.PI;

                            //Build Greenhouse__
                            bool bSchedule = false;

                            // The first whitening period in enumeration order whose application
                            // and removal dates bracket the day, both ends inclusive, replaces the
                            // cover transmission cl.TR with its own transmissivity.
                            foreach (DictionaryEntry en1 in gh._whitening)
                            {
                                white wh = (white)en1.Value;
                                if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                {
                                    Rs[valueCount] = cl.Routside * wh.transmissivity;
                                    bSchedule = true;
                                    break;
                                }
                            }
                            if (!bSchedule)
                            {
                                Rs[valueCount] = cl.Routside * cl.TR;
                                bSchedule = false;
                            }
                            //Fin Build Greenhouse__
                            Rso[valueCount] = 0.75 * Ra[valueCount];
                            Rns[valueCount] = 0.77 * Rs[valueCount];
                            Rnl[valueCount] = 4.903 * Math.Pow(10.0, -9.0) * ((Math.Pow(cl.Tmax + 273.16, 4) + Math.Pow(cl.Tmin + 273.16, 4)) / (2) * (0.34 - 0.14 * Math.Sqrt(ea[valueCount])) * (1.35 * (Rs[valueCount] / Rso[valueCount]) - 0.35));
                            Rn[valueCount] = Rns[valueCount] - Rnl[valueCount];

                            double lambda = _lambda(T_Aero);
                            double gamma = _gamma(lambda, gh._location.altitude);
                            // Both terms share the denominator Delta + gamma × (1 + es/defs), and
                            // dividing by lambda turns energy in MJ m-2 into a water depth in mm.
                            ETRadterm[valueCount] = (Delta[valueCount] * Rn[valueCount]) / (Delta[valueCount] + gamma * (1 + es / defs));
                            ETRadterm[valueCount] = ETRadterm[valueCount] / lambda;
                            double term4 = (0.0035313180000000003) * Pair / ls;
                            ETAeroterm[valueCount] = (term4 * DPV[valueCount] / defs);
                            ETAeroterm[valueCount] = ETAeroterm[valueCount] / (Delta[valueCount] + gamma * (1 + es / defs));
                            ETAeroterm[valueCount] = ETAeroterm[valueCount] / lambda;

                            // Only the exact string "Yes" selects the workbook. Rows from index 3
                            // onward are scanned, with column 1 as day-of-year and column 4 as
                            // ETo. Every matching row overwrites the value, so the last match
                            // wins, and with no match ETo keeps its previous content, 0 on a fresh
                            // run.
                            if (gh._cropfor.EToAlmeria == "Yes")
                            {
                                for (int i = 0; i <= Eto_Almeria.Tables[0].Rows.Count - 4; i++)
                                {
                                    int eTODOY = Convert.ToInt16(Eto_Almeria.Tables[0].Rows[3 + i][1]);
                                    if (eTODOY == DOY[n])
                                    {
                                        bool bScheduleEto = false;
                                        foreach (DictionaryEntry en1 in gh._whitening)
                                        {
                                            white wh = (white)en1.Value;
                                            if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                            {
                                                // Inside a whitening period the tabulated value is
                                                // scaled by that period's transmissivity divided by
                                                // 0.65.
                                                ETo[valueCount] = Convert.ToDouble(Eto_Almeria.Tables[0].Rows[3 + i][4]) * wh.transmissivity / 0.65;
                                                bScheduleEto = true;
                                                break;
                                            }
                                        }
                                        if (!bScheduleEto)
                                        {
                                            ETo[valueCount] = Convert.ToDouble(Eto_Almeria.Tables[0].Rows[3 + i][4]);
                                            bScheduleEto = false;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                ETo[valueCount] = ETAeroterm[valueCount] + ETRadterm[valueCount];
                            }

                        }
                        else
                        {
                            // Only the exact string "Sowing" takes this path; every other planting
                            // method is simulated as transplanting.
                            if (gh._cropfor.plantingmethod == "Sowing")
                            {
                                ////////////////////////////////// Vegetative
                                if (cl.Tmean - T > 0)
                                {
                                    TT[valueCount] = cl.Tmean - T;
                                }
                                else
                                {
                                    TT[valueCount] = 0;
                                }

                                CTTSowing[valueCount] = CTTSowing[valueCount - 1] + TT[valueCount];

                                // Until thermal time from sowing reaches 80, only CTT is written
                                // for the day, so interception, dry matter, nitrogen, kc, ETo and
                                // ETc all stay 0 for it. At 8 units a day the tenth day reaches
                                // exactly 80 and is the first growing day.
                                if (CTTSowing[valueCount] < 80)
                                {
                                    CTT[valueCount] = 0;
                                }
                                else
                                {
                                    CTT[valueCount] = (CTT[valueCount - 1] + TT[valueCount]);
                                    // Only days past the sowing threshold add to CTT, so the first
                                    // growing day's CTT equals that day's TT alone.
                                    double rTT1 = CTT[valueCount] / gh._cropparameter.cumulativethermaltimeatmaximumparinterceptcion;
                                    if (rTT1 < 0)
                                    {
                                        RTT1[valueCount] = 0;
                                    }
                                    else
                                    {
                                        if (rTT1 > 1)
                                        {
                                            RTT1[valueCount] = 1;
                                        }
                                        else
                                        {
                                            RTT1[valueCount] = rTT1;
                                        }
                                    }
                                    // The second slot of the season starts interception at the
                                    // initial fraction instead of the curve.
                                    if (valueCount == 1)
                                    {
                                        fipar[valueCount] = gh._cropparameter.initialfractionofinterceptedpar;
                                    }
                                    else
                                    {
                                        // The arguments map the shape coefficient to alpha, the
                                        // initial and maximum fractions to fo and ff, and the
                                        // half-interception relative thermal time to RTThalf.
                                        fipar[valueCount] = _fipar(fo, fp1, fp2, RTT1[valueCount], half1);
                                    }

                                    if (valueCount == 1)
                                    {
                                        fipar[valueCount] = fp1;
                                    }

                                    bool bSchedule = false;

                                    foreach (DictionaryEntry en1 in gh._whitening)
                                    {
                                        white wh = (white)en1.Value;
                                        if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                        {
                                            dailyfipar[valueCount] = wh.transmissivity * cl.Routside * fipar[valueCount] * 0.43; //PAR fraction of solar radiation
                                            bSchedule = true;
                                            break;
                                        }
                                    }
                                    if (!bSchedule)
                                    {
                                        dailyfipar[valueCount] = cl.TR * cl.Routside * fipar[valueCount] * 0.43; //PAR fraction of solar radiation
                                        bSchedule = false;
                                    }
                                    // Accumulates on the previous slot, which holds 0 for days
                                    // before the sowing threshold, so the sum effectively restarts
                                    // at emergence.
                                    cumdailyfipar[valueCount] = cumdailyfipar[valueCount - 1] + dailyfipar[valueCount];

                                    // More than 100 days into the season, climate dates with
                                    // day-of-year 1 to 59 use rue2 and all others rue1; the test
                                    // reads the climate record's date rather than Day. For
                                    // example, n 120 with a record dated 15 January takes rue2.
                                    if (n > 100)
                                    {
                                        if (cl.date.DayOfYear >= 1 && cl.date.DayOfYear <= 59)
                                        {
                                            cumDMgm[valueCount] = dailyfipar[valueCount] * gh._cropparameter.rue2 + cumDMgm[valueCount - 1];
                                        }
                                        else
                                        {
                                            cumDMgm[valueCount] = dailyfipar[valueCount] * gh._cropparameter.rue1 + cumDMgm[valueCount - 1];
                                        }
                                    }
                                    else
                                    {
                                        cumDMgm[valueCount] = dailyfipar[valueCount] * gh._cropparameter.rue1 + cumDMgm[valueCount - 1];
                                    }
                                    // Scales the accumulated product down by 100, so 250 in
                                    // cumDMgm gives 2.5 in cumDM.
                                    cumDM[valueCount] = cumDMgm[valueCount] / 100;
                                    dailyDM[valueCount] = cumDM[valueCount] - cumDM[valueCount - 1];


                                    // Below 1 the first curve uses a constant percentage, above it
                                    // a power law in cumDM. The second curve always uses the power
                                    // law, so both agree once cumDM reaches 1. For example, a 4, b
                                    // -0.3 and cumDM 0.5 give 20 for the first and about 24.6 for
                                    // the second.
                                    if (cumDM[valueCount] < 1)
                                    {
                                        percentualN[valueCount] = gh._cropparameter.nitrogencoefficienta;

                                        Nuptake_method1[valueCount] = percentualN[valueCount] * cumDM[valueCount] * 10;
                                    }
                                    else
                                    {
                                        percentualN[valueCount] = gh._cropparameter.nitrogencoefficienta * Math.Pow(cumDM[valueCount], gh._cropparameter.nitrogencoefficientb);
                                        Nuptake_method1[valueCount] = (percentualN[valueCount] * cumDM[valueCount] * 10);
                                    }
                                    //Nitrogen equation tomato paper
                                    percentualN[valueCount] = gh._cropparameter.nitrogencoefficienta * Math.Pow(cumDM[valueCount], gh._cropparameter.nitrogencoefficientb);
                                    Nuptake_method2[valueCount] = (percentualN[valueCount] * cumDM[valueCount] * 10);
                                    dailyNuptake_method1[valueCount] = Nuptake_method1[valueCount] - Nuptake_method1[valueCount - 1];
                                    dailyNuptake_method2[valueCount] = Nuptake_method2[valueCount] - Nuptake_method2[valueCount - 1];

                                    // Takes the smaller of the two daily increases: a positive
                                    // difference means method 2 is smaller, otherwise method 1 is
                                    // taken, including when they are equal.
                                    double diffNuptake = dailyNuptake_method1[valueCount] - dailyNuptake_method2[valueCount];

                                    if (diffNuptake > 0)
                                    {
                                        dailyNuptake[valueCount] = dailyNuptake_method2[valueCount];
                                    }
                                    else
                                    {
                                        dailyNuptake[valueCount] = dailyNuptake_method1[valueCount];
                                    }
                                    Nuptake[valueCount] = dailyNuptake[valueCount] + Nuptake[valueCount - 1];

                                    // fiRs equals 1 - (1 - fipar)^(1/1.4), for example fipar 0.5
                                    // gives 1 - 0.6095 = 0.3905. A fipar of 1 gives 1, and a value
                                    // above 1 gives NaN.
                                    fiRs[valueCount] = 1 - Math.Exp(Math.Log(1 - fipar[valueCount]) / 1.4);

                                    // The divisor is fiRs at the maximum intercepted fraction, so
                                    // when fipar reaches that maximum kc1 equals kcmax, and at
                                    // zero interception kc1 equals kcini.
                                    kc1[valueCount] = kcini + (((kcmax - kcini) * fiRs[valueCount]) /
                                                    (1 - Math.Exp(Math.Log(1 - fp2) / 1.4)));

                                    // More than 100 days into the season, January and February
                                    // lower kc from the previous day by KcSlopeCorrection, unless
                                    // that correction is 0. From March on, any value the slope
                                    // rule left above the floor is held, otherwise the usual
                                    // capped kc1 applies.
                                    if (n > 100)
                                    {
                                        if (Day[valueCount].Month >= 1 && Day[valueCount].Month <= 2)
                                        {
                                            if (KcSlopeCorrection == 0)
                                            {
                                                kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                            }
                                            else
                                            {
                                                // The decline stops at a floor of 0.9: a previous kc
                                                // of 1.1 with a slope of 0.05 gives 1.05, while 0.92
                                                // would drop to 0.87 and is set to 0.9 instead. A
                                                // floored day updates lastKC but does not set
                                                // bl_lastKC.
                                                if ((kc[valueCount - 1] - KcSlopeCorrection) <= 0.9)
                                                {
                                                    kc[valueCount] = 0.9;
                                                    lastKC = kc[valueCount];
                                                }
                                                else
                                                {
                                                    kc[valueCount] = kc[valueCount - 1] - KcSlopeCorrection;
                                                    lastKC = kc[valueCount];
                                                    bl_lastKC = true;
                                                }
                                            }
                                        }
                                        else if (Day[valueCount].Month > 2)
                                        {
                                            // Once the slope rule has produced a value above the
                                            // floor, every later month reuses the last stored kc
                                            // rather than following canopy growth.
                                            if (bl_lastKC)
                                            {
                                                kc[valueCount] = lastKC;
                                            }
                                            else
                                            {
                                                kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                            }
                                        }
                                        else
                                        {
                                            kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                        }
                                    }
                                    else
                                    {
                                        kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                    }

                                    // The weather and radiation chain is recomputed for every
                                    // growing day from that day's climate record, with the same
                                    // formulas as on day zero.
                                    esTmax[valueCount] = (0.6108 * Math.Exp((17.269 * cl.Tmax) / (237.3 + cl.Tmax)));
                                    esTmin[valueCount] = (0.6108 * Math.Exp((17.269 * cl.Tmin) / (237.3 + cl.Tmin)));
                                    esTmean[valueCount] = 0.6108 * Math.Exp((17.269 * T_Aero) / (237.3 + T_Aero));
                                    Delta[valueCount] = 4098 * esTmean[valueCount] / (Math.Pow(T_Aero + 237.3, 2));
                                    ea[valueCount] = ((cl.HRmax * esTmin[valueCount] / 100) + (cl.HRmin * esTmax[valueCount] / 100)) / 2;
                                    DPV[valueCount] = ((esTmax[valueCount] + esTmin[valueCount]) / 2) - ea[valueCount];
                                    Declinacion[valueCount] = 0.409 * Math.Sin(2 * Math.PI * DOY[n] / 365 - 1.39);
                                    double latitudRad = _GetLatitudeRad(gh._location.latitude);
                                    double x = -Math.Tan(latitudRad) * Math.Tan(Declinacion[valueCount]);
                                    ws[valueCount] = Math.Atan(-x / Math.Sqrt(-x * x + 1)) + 2 * Math.Atan(1);
                                    dr[valueCount] = 1 + 0.033 * Math.Cos(2 * Math.PI / 365 * DOY[n]);
                                    double y = Math.Sin(latitudRad) *
                                                           Math.Sin(Declinacion[valueCount]) * ws[valueCount] + Math.Cos(latitudRad) *
                                                   Math.Cos(Declinacion[valueCount]) * Math.Sin(ws[valueCount]);


                                    Ra[valueCount] = 118.08 * dr[valueCount] * y / Math.PI;
                                    N[valueCount] = 24 * ws[valueCount] / Math.PI;

                                    //Build Greenhouse
                                    foreach (DictionaryEntry en1 in gh._whitening)
                                    {
                                        white wh = (white)en1.Value;
                                        if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                        {
                                            Rs[valueCount] = cl.Routside * wh.transmissivity;
                                            bSchedule = true;
                                            break;
                                        }
                                    }
                                    // bSchedule still holds the result of the interception step
                                    // above, which tested the same date range, so both steps agree
                                    // on whether whitening applies.
                                    if (!bSchedule)
                                    {
                                        Rs[valueCount] = cl.Routside * cl.TR;
                                        bSchedule = false;
                                    }
                                    //Fin Build Greenhouse
                                    Rso[valueCount] = 0.75 * Ra[valueCount];
                                    Rns[valueCount] = 0.77 * Rs[valueCount];
                                    Rnl[valueCount] = 4.903 * Math.Pow(10.0, -9.0) * ((Math.Pow(cl.Tmax + 273.16, 4) + Math.Pow(cl.Tmin + 273.16, 4)) / 2 * (0.34 - 0.14 * Math.Sqrt(ea[valueCount])) * (1.35 * (Rs[valueCount] / Rso[valueCount]) - 0.35));
                                    Rn[valueCount] = Rns[valueCount] - Rnl[valueCount];
                                    double lambda = _lambda(T_Aero);
                                    double gamma = _gamma(lambda, gh._location.altitude);
                                    ETRadterm[valueCount] = (Delta[valueCount] * Rn[valueCount]) / (Delta[valueCount] + gamma * (1 + es / defs));
                                    ETRadterm[valueCount] = ETRadterm[valueCount] / lambda;
                                    double term4 = (0.0035313180000000003) * Pair / ls;
                                    ETAeroterm[valueCount] = (term4 * DPV[valueCount] / defs);
                                    ETAeroterm[valueCount] = ETAeroterm[valueCount] / (Delta[valueCount] + gamma * (1 + es / defs));
                                    ETAeroterm[valueCount] = ETAeroterm[valueCount] / lambda;

                                    if (gh._cropfor.EToAlmeria == "Yes")
                                    {
                                        for (int i = 0; i <= Eto_Almeria.Tables[0].Rows.Count - 4; i++)
                                        {
                                            int eTODOY = Convert.ToInt16(Eto_Almeria.Tables[0].Rows[3 + i][1]);
                                            if (eTODOY == DOY[n])
                                            {
                                                bool bScheduleEto = false;
                                                foreach (DictionaryEntry en1 in gh._whitening)
                                                {
                                                    white wh = (white)en1.Value;
                                                    if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                                    {
                                                        ETo[valueCount] = Convert.ToDouble(Eto_Almeria.Tables[0].Rows[3 + i][4]) * wh.transmissivity / 0.65;
                                                        bScheduleEto = true;
                                                        break;
                                                    }
                                                }
                                                if (!bScheduleEto)
                                                {
                                                    ETo[valueCount] = Convert.ToDouble(Eto_Almeria.Tables[0].Rows[3 + i][4]);
                                                    bScheduleEto = false;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ETo[valueCount] = ETAeroterm[valueCount] + ETRadterm[valueCount];
                                    }

                                    // Crop evapotranspiration is the day's crop coefficient times
                                    // its reference value, and the running total builds on the
                                    // previous slot.
                                    ETc[valueCount] = kc[valueCount] * ETo[valueCount];
                                    cumETc[valueCount] = ETc[valueCount] + cumETc[valueCount - 1];
                                    ////////////////////////////////// End Vegetative
                                }
                            }
                            else
                            {
                                //////////////////////////////// Transplanting
                                if (cl.Tmean - T > 0)
                                {
                                    TT[valueCount] = cl.Tmean - T;
                                }
                                else
                                {
                                    TT[valueCount] = 0;
                                }
                                // Transplanted crops accumulate thermal time from the first day
                                // after transplanting, with no emergence threshold, so every later
                                // step runs on every day.
                                CTT[valueCount] = (CTT[valueCount - 1] + TT[valueCount]);
                                double rTT1 = CTT[valueCount] / gh._cropparameter.cumulativethermaltimeatmaximumparinterceptcion;
                                if (rTT1 < 0)
                                {
                                    RTT1[valueCount] = 0;
                                }
                                else
                                {
                                    if (rTT1 > 1)
                                    {
                                        RTT1[valueCount] = 1;
                                    }
                                    else
                                    {
                                        RTT1[valueCount] = rTT1;
                                    }
                                }
                                if (valueCount == 1)
                                {
                                    fipar[valueCount] = gh._cropparameter.initialfractionofinterceptedpar;
                                }
                                else
                                {
                                    // Interception follows the same logistic curve and argument
                                    // mapping as in the sowing path.
                                    fipar[valueCount] = _fipar(fo, fp1, fp2, RTT1[valueCount], half1);
                                }

                                if (valueCount == 1)
                                {
                                    fipar[valueCount] = fp1;
                                }

                                bool bSchedule = false;

                                foreach (DictionaryEntry en1 in gh._whitening)
                                {
                                    white wh = (white)en1.Value;
                                    if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                    {
                                        dailyfipar[valueCount] = wh.transmissivity * cl.Routside * fipar[valueCount] * 0.43; //PAR fraction of solar radiation
                                        bSchedule = true;
                                        break;
                                    }
                                }
                                if (!bSchedule)
                                {
                                    dailyfipar[valueCount] = cl.TR * cl.Routside * fipar[valueCount] * 0.43; //PAR fraction of solar radiation
                                    bSchedule = false;
                                }
                                cumdailyfipar[valueCount] = cumdailyfipar[valueCount - 1] + dailyfipar[valueCount];

                                // Same radiation-use-efficiency rule as the sowing path: rue2 for
                                // climate dates in the first 59 days of the year once more than
                                // 100 days have passed.
                                if (n > 100)
                                {
                                    if (cl.date.DayOfYear >= 1 && cl.date.DayOfYear <= 59)
                                    {
                                        cumDMgm[valueCount] = dailyfipar[valueCount] * gh._cropparameter.rue2 + cumDMgm[valueCount - 1];
                                    }
                                    else
                                    {
                                        cumDMgm[valueCount] = dailyfipar[valueCount] * gh._cropparameter.rue1 + cumDMgm[valueCount - 1];
                                    }
                                }
                                else
                                {
                                    cumDMgm[valueCount] = dailyfipar[valueCount] * gh._cropparameter.rue1 + cumDMgm[valueCount - 1];
                                }
                                cumDM[valueCount] = cumDMgm[valueCount] / 100;
                                dailyDM[valueCount] = cumDM[valueCount] - cumDM[valueCount - 1];


                                if (cumDM[valueCount] < 1)
                                {
                                    percentualN[valueCount] = gh._cropparameter.nitrogencoefficienta;

                                    Nuptake_method1[valueCount] = percentualN[valueCount] * cumDM[valueCount] * 10;
                                }
                                else
                                {
                                    percentualN[valueCount] = gh._cropparameter.nitrogencoefficienta * Math.Pow(cumDM[valueCount], gh._cropparameter.nitrogencoefficientb);
                                    Nuptake_method1[valueCount] = (percentualN[valueCount] * cumDM[valueCount] * 10);
                                }
                                //Nitrogen equation tomato paper
                                percentualN[valueCount] = gh._cropparameter.nitrogencoefficienta * Math.Pow(cumDM[valueCount], gh._cropparameter.nitrogencoefficientb);
                                Nuptake_method2[valueCount] = (percentualN[valueCount] * cumDM[valueCount] * 10);
                                dailyNuptake_method1[valueCount] = Nuptake_method1[valueCount] - Nuptake_method1[valueCount - 1];
                                dailyNuptake_method2[valueCount] = Nuptake_method2[valueCount] - Nuptake_method2[valueCount - 1];

                                double diffNuptake = dailyNuptake_method1[valueCount] - dailyNuptake_method2[valueCount];

                                // As in the sowing path, the smaller of the two daily nitrogen
                                // increases is kept and added to the running total.
                                if (diffNuptake > 0)
                                {
                                    dailyNuptake[valueCount] = dailyNuptake_method2[valueCount];
                                }
                                else
                                {
                                    dailyNuptake[valueCount] = dailyNuptake_method1[valueCount];
                                }
                                Nuptake[valueCount] = dailyNuptake[valueCount] + Nuptake[valueCount - 1];

                                fiRs[valueCount] = 1 - Math.Exp(Math.Log(1 - fipar[valueCount]) / 1.4);

                                kc1[valueCount] = kcini + (((kcmax - kcini) * fiRs[valueCount]) /
                                                (1 - Math.Exp(Math.Log(1 - fp2) / 1.4)));

                                // The winter slope rule and its 0.9 floor behave exactly as in the
                                // sowing path, sharing the same lastKC and bl_lastKC fields.
                                if (n > 100)
                                {
                                    if (Day[valueCount].Month >= 1 && Day[valueCount].Month <= 2)
                                    {
                                        if (KcSlopeCorrection == 0)
                                        {
                                            kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                        }
                                        else
                                        {
                                            if ((kc[valueCount - 1] - KcSlopeCorrection) <= 0.9)
                                            {
                                                kc[valueCount] = 0.9;
                                                lastKC = kc[valueCount];
                                            }
                                            else
                                            {
                                                kc[valueCount] = kc[valueCount - 1] - KcSlopeCorrection;
                                                lastKC = kc[valueCount];
                                                bl_lastKC = true;
                                            }
                                        }
                                    }
                                    else if (Day[valueCount].Month > 2)
                                    {
                                        if (bl_lastKC)
                                        {
                                            kc[valueCount] = lastKC;
                                        }
                                        else
                                        {
                                            kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                        }
                                    }
                                    else
                                    {
                                        kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                    }
                                }
                                else
                                {
                                    kc[valueCount] = _CropCoefficient(kcmax, kc1[valueCount]);
                                }

                                esTmax[valueCount] = (0.6108 * Math.Exp((17.269 * cl.Tmax) / (237.3 + cl.Tmax)));
                                esTmin[valueCount] = (0.6108 * Math.Exp((17.269 * cl.Tmin) / (237.3 + cl.Tmin)));
                                esTmean[valueCount] = 0.6108 * Math.Exp((17.269 * T_Aero) / (237.3 + T_Aero));
                                Delta[valueCount] = 4098 * esTmean[valueCount] / (Math.Pow(T_Aero + 237.3, 2));
                                ea[valueCount] = ((cl.HRmax * esTmin[valueCount] / 100) + (cl.HRmin * esTmax[valueCount] / 100)) / 2;
                                DPV[valueCount] = ((esTmax[valueCount] + esTmin[valueCount]) / 2) - ea[valueCount];
                                Declinacion[valueCount] = 0.409 * Math.Sin(2 * Math.PI * DOY[n] / 365 - 1.39);
                                double latitudRad = _GetLatitudeRad(gh._location.latitude);
                                double x = -Math.Tan(latitudRad) * Math.Tan(Declinacion[valueCount]);
                                ws[valueCount] = Math.Atan(-x / Math.Sqrt(-x * x + 1)) + 2 * Math.Atan(1);
                                dr[valueCount] = 1 + 0.033 * Math.Cos(2 * Math.PI / 365 * DOY[n]);
                                double y = Math.Sin(latitudRad) *
                                                       Math.Sin(Declinacion[valueCount]) * ws[valueCount] + Math.Cos(latitudRad) *
                                               Math.Cos(Declinacion[valueCount]) * Math.Sin(ws[valueCount]);


                                Ra[valueCount] = 118.08 * dr[valueCount] * y / Math.PI;
                                N[valueCount] = 24 * ws[valueCount] / Math.PI;

                                foreach (DictionaryEntry en1 in gh._whitening)
                                {
                                    white wh = (white)en1.Value;
                                    if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                    {
                                        Rs[valueCount] = cl.Routside * wh.transmissivity;
                                        bSchedule = true;
                                        break;
                                    }
                                }
                                // Radiation inside the cover uses the whitening transmissivity
                                // when a period covers the day, otherwise the record's own
                                // transmission value.
                                if (!bSchedule)
                                {
                                    Rs[valueCount] = cl.Routside * cl.TR;
                                    bSchedule = false;
                                }
                                Rso[valueCount] = 0.75 * Ra[valueCount];
                                Rns[valueCount] = 0.77 * Rs[valueCount];
                                Rnl[valueCount] = 4.903 * Math.Pow(10.0, -9.0) * ((Math.Pow(cl.Tmax + 273.16, 4) + Math.Pow(cl.Tmin + 273.16, 4)) / 2 * (0.34 - 0.14 * Math.Sqrt(ea[valueCount])) * (1.35 * (Rs[valueCount] / Rso[valueCount]) - 0.35));
                                Rn[valueCount] = Rns[valueCount] - Rnl[valueCount];
                                double lambda = _lambda(T_Aero);
                                double gamma = _gamma(lambda, gh._location.altitude);
                                ETRadterm[valueCount] = (Delta[valueCount] * Rn[valueCount]) / (Delta[valueCount] + gamma * (1 + es / defs));
                                ETRadterm[valueCount] = ETRadterm[valueCount] / lambda;
                                double term4 = (0.0035313180000000003) * Pair / ls;
                                ETAeroterm[valueCount] = (term4 * DPV[valueCount] / defs);
                                ETAeroterm[valueCount] = ETAeroterm[valueCount] / (Delta[valueCount] + gamma * (1 + es / defs));
                                ETAeroterm[valueCount] = ETAeroterm[valueCount] / lambda;

                                // The workbook lookup, its transmissivity scaling and the
                                // last-match-wins rule match the other two branches.
                                if (gh._cropfor.EToAlmeria == "Yes")
                                {
                                    for (int i = 0; i <= Eto_Almeria.Tables[0].Rows.Count - 4; i++)
                                    {
                                        int eTODOY = Convert.ToInt16(Eto_Almeria.Tables[0].Rows[3 + i][1]);
                                        if (eTODOY == DOY[n])
                                        {
                                            bool bScheduleEto = false;
                                            foreach (DictionaryEntry en1 in gh._whitening)
                                            {
                                                white wh = (white)en1.Value;
                                                if ((wh.dateofapplication <= Day[valueCount]) && (wh.dateofremoval >= Day[valueCount]))
                                                {
                                                    ETo[valueCount] = Convert.ToDouble(Eto_Almeria.Tables[0].Rows[3 + i][4]) * wh.transmissivity / 0.65;
                                                    bScheduleEto = true;
                                                    break;
                                                }
                                            }
                                            if (!bScheduleEto)
                                            {
                                                ETo[valueCount] = Convert.ToDouble(Eto_Almeria.Tables[0].Rows[3 + i][4]);
                                                bScheduleEto = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ETo[valueCount] = ETAeroterm[valueCount] + ETRadterm[valueCount];
                                }

                                // Accumulation reads the previous slot, so day zero must have been
                                // processed first for the running total to start from 0.
                                ETc[valueCount] = kc[valueCount] * ETo[valueCount];
                                cumETc[valueCount] = ETc[valueCount] + cumETc[valueCount - 1];
                                //////////////////////////////// End Transplanting
                            }
                        }
                        // Advances once per matched climate record, not per season day, which ties
                        // each result slot to the order in which matching records are found.
                        valueCount = valueCount + 1;
                    }
                }
            }
            // Publishes the working arrays; the properties receive references to them, so a
            // caller's changes through a property alter the same arrays.
            fipar_ = fipar;
            dailyfipar_ = dailyfipar;
            cumdailyfipar_ = cumdailyfipar;
            cumDM_ = cumDM;
            dailyDM_ = dailyDM;
            Nuptake_ = Nuptake;
            dailyNuptake_ = dailyNuptake;
            fiRs_ = fiRs;
            kc_ = kc;
            ETc_ = ETc;
            ETo_ = ETo;
            cumETc_ = cumETc;
            TT_ = TT;
            DAY_ = Day;
            DOY_ = DOY;
        }
    }
}
