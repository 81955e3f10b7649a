/*
 * Checks bbdd's insert and load calls against its database. A location is found by its place and
 * refused a second time, a manure row comes back by its source, and the last greenhouse read is
 * the one just inserted. Each name carries a new Guid, so rows left by earlier runs never match
 * the lookups.
 */
using System;
using System.Data;
using DLLDSSApplication;
using Xunit;

namespace DLLDSSApplication.Tests
{
    /// <summary>
    /// bbdd's own calls on the stand-in's database, created from the schema in the working folder.
    /// </summary>
    public class bbddTests
    {
        private readonly bbdd bd = new bbdd();

        [Fact]
        public void InsertedLocationIsFoundByPlaceAndIsNotAddedTwice()
        {
            string place = "Place " + Guid.NewGuid();
            DataTable odt = bd.load_location();
            // Columns are Id, place, latitude, longitude and altitude, the same layout addlocation
            // fills.
            odt.Rows.Add(0, place, "37º10'N", "3º35'W", 680);
            DSSApplication.Tests.Identity.PastInt16("Location");

            int id = bd.insert_location(odt);

            DataTable found = bd.load_location_where_place(place);
            // The returned id must exceed short.MaxValue and must match the stored Id read back as
            // an int.
            Assert.True(id > short.MaxValue);
            Assert.Equal(id, (int)found.Rows[0]["Id"]);
            Assert.Equal("37º10'N", found.Rows[0]["Latitude"]);
            // Inserting the same table again returns 0 and still leaves a single row for the
            // place.
            Assert.Equal(0, bd.insert_location(odt));
            Assert.Single(bd.load_location_where_place(place).Rows);
        }

        [Fact]
        public void InsertedManureIsLoaded()
        {
            string source = "Manure " + Guid.NewGuid();
            DataTable odt = bd.load_dt_manure();
            DataRow dr = odt.NewRow();
            dr[1] = 1; dr[2] = source; dr[7] = 2.5; dr[8] = 0.4;
            odt.Rows.Add(dr);

            Assert.Equal(1, bd.insert_Manure(odt));

            DataRow[] rows = bd.load_all_manure().Select("Source = '" + source + "'");
            Assert.Single(rows);
            // Column 7, set to 2.5 above, is read back as the a column.
            Assert.Equal(2.5, Convert.ToDouble(rows[0]["a"]));
        }

        [Fact]
        public void LastGreenhouseIsTheIdOfTheOneJustInserted()
        {
            DataTable odt = bd.load_greenhouse();
            DataRow dr = odt.NewRow();
            dr[1] = "Greenhouse " + Guid.NewGuid();
            dr[11] = new DateTime(2026, 9, 1);
            odt.Rows.Add(dr);

            Assert.Equal(1, bd.insert_greenhouse(odt));

            object last = bd.load_last_greenhouse().Rows[0][0];
            Assert.IsType<int>(last);
            // The id read as the last greenhouse loads a row whose name column matches the one
            // just inserted.
            Assert.Equal(dr[1], bd.load_greenhouse_where((int)last).Rows[0][1]);
        }
    }
}
