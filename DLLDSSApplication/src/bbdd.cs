/*
 * Reads and writes the rows of a SQL Server database that holds locations, climate records, crops
 * and their parameters, manure, greenhouses, project rows in Cropfor, irrigation, soil, salinity
 * and whitening records. Loads fill a new DataTable through a SqlDataAdapter. Most saves push a
 * caller-built DataTable back with SqlDataAdapter.Update, using commands generated by
 * SqlCommandBuilder, and return 1 or 0 rather than a key. A caller that needs the new key reads it
 * afterwards through a TOP 1 ... ORDER BY Id DESC load or a max(Id) load. The only state the
 * methods share is the connection string, and the name lookups near the end take the row with the
 * highest Id for that name.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using DLLDSSApplication.Properties;


namespace DLLDSSApplication
{
    #region bbdd
    /// <summary>
    /// Each public method opens a new connection, runs one statement and closes it, so calls do not
    /// depend on one another's state. Failures are shown in a message box instead of being thrown.
    /// Loads then return an empty or partial DataTable, and saves return 0.
    /// </summary>
    public class bbdd
    {
        /// <summary>
        /// Every method builds its own connection from this string. No connection is shared between
        /// calls or kept open between them.
        /// </summary>
        private string _cnn = DLLDSSApplication.Properties.Resources.bbdd_con;

        // transform text box numeric into db value
        public object check_dbnull_double(String st)
        {
            if (st == "") return System.DBNull.Value;
            else
                return System.Convert.ToDouble(st);
        }
        ///Location
        ///Location
        public DataTable load_location()
        {
            // visualize parameter
            String ssql = "Select * from Location";
            // The table starts with no columns. If the query fails, the caller receives a table
            // with no schema at all, so code that reads columns by name must check for this.
            DataTable dtm = new DataTable();
            // SqlClient pools connections by default, so creating and opening a new SqlConnection
            // on each call usually reuses a physical connection instead of logging in again.
            SqlConnection cnn = new SqlConnection(_cnn);
            // The adapter's SelectCommand is built from ssql and cnn. Fill creates dtm's columns
            // from the result set, named as in the Location table, and adds one row for each
            // Location row.
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                // The connection is created just above and has not been opened, so its state is
                // Closed and the else branch is the one that runs.
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    // Fill would open and close a closed connection by itself. Opening it here
                    // first means Fill leaves it open and it is closed on the next line. If Fill
                    // throws, that Close is skipped, and the connection is left for the garbage
                    // collector.
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are not passed back to the caller. The caller gets an empty DataTable, or
                // one holding whatever rows were read before the failure.
                MessageBox.Show("An exception caught, " + ex);
            }
            // The table is returned even after an error. Columns.Count of 0 means no schema was
            // ever read, for example because Open failed. Rows.Count of 0 with columns present
            // means the query ran and matched nothing.
            return dtm;
        }
        /// <summary>
        /// Returns every Location row whose Place equals place. insert_location refuses a Place
        /// that already exists, so rows added through it leave at most one match, but rows written
        /// some other way can add more.
        /// </summary>
        public DataTable load_location_where_place(String place)
        {
            // visualize parameter
            String ssql = "Select * from Location where Place = @Place";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // A null place is sent as an empty string, so it matches only rows whose Place is
            // empty, never rows where Place is NULL.
            sqlDA.SelectCommand.Parameters.AddWithValue("@Place", place ?? "");
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Filters on the Location table's own Id. When Id is unique, the table holds one row or
        /// none, and an unknown id gives the Location columns with no rows.
        /// </summary>
        public DataTable load_location_where(int id)
        {
            // visualize parameter
            String ssql = "Select * from Location where Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // AddWithValue takes the SQL type from the CLR type, so an int is sent as an int
            // parameter.
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// This runs the same query as load_location_where and returns the same rows.
        /// </summary>
        public DataTable load_where_location(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Location WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        

        /// <summary>
        /// Only the last row of odt is used. Columns 1 to 4 are read by position as Place,
        /// Latitude, Longitude and Altitude, so the column order of odt must match. It returns the
        /// new Location Id, or 0 when the place already exists, when odt has no rows, or when an
        /// error occurred.
        /// </summary>
        public int insert_location(DataTable odt)
        {
            // id stays 0 unless the INSERT's scalar result is read, so every path that does not
            // reach ExecuteScalar returns 0.
            int id = 0;
            string place;
            // With no rows, the lookup runs for an empty place name. If no location has an empty
            // name, the insert is then attempted and indexing Rows[-1] throws, which the outer
            // catch turns into 0.
            if (odt.Rows.Count == 0) place = "";
            else place = odt.Rows[odt.Rows.Count - 1][1].ToString();

            // The lookup by name runs first, and only its row count is used to decide whether to
            // insert.
            string ssql = "SELECT * FROM Location WHERE Place = @Place";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // place comes from ToString(), so a DBNull cell becomes "". For example, a last row
            // whose Place is DBNull is looked up as a Location named "".
            sqlDA.SelectCommand.Parameters.AddWithValue("@Place", place);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); 
                    sqlDA.Fill(dtm); 
                    // The same cnn is used below for the INSERT after this Close. A closed
                    // SqlConnection can be opened again.
                    cnn.Close();
                }
                // The insert runs only when no Location row already has this Place, so the same
                // place name is never added twice through this method. Two callers running at once
                // could both pass this check.
                if (dtm.Rows.Count < 1)
                {
                    // Both statements run as one batch on a single ExecuteScalar call. The SELECT
                    // is what makes the new Id come back as the scalar result.
                    ssql = "INSERT INTO Location (Place,Latitude,Longitude,Altitude) values (@Place,@Latitude,@Longitude,@Altitude);SELECT SCOPE_IDENTITY();";
                    // command shares cnn, which is Closed at this point, so the inner else branch
                    // is the one that opens it.
                    SqlCommand command = new SqlCommand(ssql, cnn);
                    // The values are taken again from the last row by column position, not from
                    // place. A DBNull Place is therefore sent here as NULL, not as the "" that the
                    // lookup used.
                    command.Parameters.AddWithValue("@Place", odt.Rows[odt.Rows.Count - 1][1]);
                    // AddWithValue types each parameter from the cell's CLR type. For example, a
                    // double cell is sent as float and a string cell as nvarchar, which SQL Server
                    // then converts to the column's type or rejects with an error that the inner
                    // catch shows.
                    command.Parameters.AddWithValue("@Latitude", odt.Rows[odt.Rows.Count - 1][2]);
                    command.Parameters.AddWithValue("@Longitude", odt.Rows[odt.Rows.Count - 1][3]);
                    command.Parameters.AddWithValue("@Altitude", odt.Rows[odt.Rows.Count - 1][4]);
                    try
                    {
                        if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                        else
                        {
                            // SCOPE_IDENTITY() yields a numeric value, which arrives as a decimal,
                            // and Convert.ToInt32 narrows it. An Id beyond Int32.MaxValue would
                            // throw OverflowException, which is caught just below with id left at
                            // 0.
                            cnn.Open(); 
                            // SCOPE_IDENTITY() returns the Id created by this INSERT in this
                            // batch, so rows inserted by other sessions at the same moment are not
                            // picked up.
                            id = Convert.ToInt32(command.ExecuteScalar()); 
                            cnn.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error in the INSERT itself is handled here, and id keeps 0. The outer
                        // catch does not see this error.
                        MessageBox.Show("An exception caught, " + ex);
                    }
                }
                else
                {
                    // An existing place returns 0, the same value used for failure, so callers
                    // cannot tell a duplicate from an error.
                    id = 0;
                }

            }
            catch (Exception ex)
            {
                // This catch receives failures of the lookup and of building the INSERT
                // parameters, for example reading column 4 when odt has fewer than five columns.
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            // For example, when the identity column last issued 7 and steps by 1, a new place
            // returns 8. An existing place, an empty odt or any error returns 0.
            return id;

        }

        ///Climate
        ///Climate
        public DataTable load_climate()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Climate ORDER BY Id DESC";
            // dtm receives at most one row, the Climate row with the highest Id. An empty Climate
            // table yields the columns with no rows.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns all Climate rows in whatever order the server produces, because the query has no
        /// ORDER BY.
        /// </summary>
        public DataTable load_all_climate()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Climate";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// The argument is matched against id_location, so it is a Location Id, not a Climate Id. A
        /// location with several climate records returns all of them, unordered.
        /// </summary>
        public DataTable load_climate_where(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Climate WHERE id_location = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// The column names in odt must match the Climate table, because the generated commands map
        /// parameters to columns by name. Any exception is shown in a message box and the method
        /// returns 0.
        /// </summary>
        public int insert_climate(DataTable odt)
        {
            // id ends as 1 only when both Open and Update complete without an exception.
            int id = 0;
            String ssql = "SELECT TOP 1 * FROM Climate ORDER BY Id DESC";
            // The builder's generated commands use the SelectCommand's connection, so this one
            // connection serves both the schema read and the writes.
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // The command builder creates the INSERT, UPDATE and DELETE commands from the
            // adapter's SELECT. That SELECT is only there to describe the table's columns and key,
            // so TOP 1 and ORDER BY do not limit which rows of odt are saved. UPDATE and DELETE
            // commands can only be generated when the table has a primary key or unique column in
            // that SELECT.
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            // The builder reads the table's schema from the SELECT text when Update first asks it
            // for a command, so a wrong table name or a lost connection surfaces inside this try.
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    // Update sends each row of odt according to its RowState. Added rows are
                    // inserted, Modified rows updated, Deleted rows deleted, and Unchanged rows
                    // skipped. On success it calls AcceptChanges on those rows, so saving the same
                    // table a second time sends nothing.
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    // This returns 1 as a success flag, not the new row's Id. Callers that need
                    // the Id read it afterwards, for example from load_dt_climate.
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                // No transaction wraps Update, so rows written before the failing one stay in the
                // database. A Modified or Deleted row that matches no database row makes Update
                // throw DBConcurrencyException, which also ends up here.
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }


        ///Culivated crop
        ///Culivated crop
        public DataTable load_dt_crop()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Crop ORDER BY Id DESC";
            // After insert_Crop returns 1, this returns the highest Crop Id. That is the new row's
            // Id when no other session has inserted a Crop row in between.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Crop row, unordered.
        /// </summary>
        public DataTable load_crop()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Crop";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Matches Crop rows on Id_location, so the argument is a Location Id. Several crops at one
        /// location come back as several rows.
        /// </summary>
        public DataTable load_crop_where_location(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Crop WHERE Id_location = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Filters on the Crop table's own Id, giving one row or none when Id is unique.
        /// </summary>
        public DataTable load_crop_where(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Crop WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Saves the pending changes in odt to Crop by the same path as insert_climate. Commands
        /// are chosen by each row's RowState, and the method returns 1 on success and 0 after an
        /// error shown in a message box. odt's column names must match Crop's.
        /// </summary>
        public Int32 insert_Crop(DataTable odt)
        {
            Int32 id = 0;
            String ssql = "SELECT TOP 1 * FROM Crop ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // Constructing the builder attaches it to sqlDA. Without this line, Update would have
            // no INSERT, UPDATE or DELETE command and would throw for any changed row.
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    // This 1 is a success flag. The new Crop Id is read afterwards through
                    // load_dt_crop, which returns the highest Id.
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }

        ///Culivated crop parameters
        ///Culivated crop parameters
        public DataTable load_dt_crop_parameters()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Crop_Parameter ORDER BY Id DESC";
            // dtm receives the Crop_Parameter row with the highest Id, or no rows when the table
            // is empty.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Matches on id_crop, so the argument is a Crop Id, and every parameter row attached to
        /// that crop comes back, unordered.
        /// </summary>
        public DataTable load_crop_parameters_where_crop(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Crop_Parameter WHERE id_crop = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Uses the same save path as insert_Crop, against Crop_Parameter. Each Added row needs
        /// values for every column the table declares NOT NULL without a default, or its INSERT
        /// fails and the method returns 0.
        /// </summary>
        public Int32 insert_Crop_Parameters(DataTable odt)
        {
            Int32 id = 0;
            String ssql = "SELECT TOP 1 * FROM Crop_Parameter ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    // When odt holds several Added rows, each is sent as its own INSERT, one after
                    // the other, over this open connection.
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }


        ///Manure
        ///Manure
        public DataTable load_dt_manure()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Manure ORDER BY Id DESC";
            // Returns the Manure row with the highest Id, which is how a caller gets the key of a
            // row just saved through insert_Manure.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Writes odt's pending rows to Manure through builder-generated commands. It returns 1 on
        /// success and 0 after a shown error, never an Id.
        /// </summary>
        public Int32 insert_Manure(DataTable odt)
        {
            Int32 id = 0;
            String ssql = "SELECT TOP 1 * FROM Manure ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    // Update accepts each row's changes once that row is written, so a retry after
                    // a partial failure sends only the rows still pending.
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }

        /// <summary>
        /// Returns every Manure row, unordered. Unlike the other loads, its catch block also closes
        /// the connection.
        /// </summary>
        public DataTable load_all_manure()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Manure";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); 
                    sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                // A connection that is already closed can be closed again without error, so this
                // Close is harmless when Open itself failed.
                cnn.Close();
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Filters on Manure's own Id. find_estiercol reads only the Source column of the same row.
        /// </summary>
        public DataTable load_manure_where(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Manure WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        ///Greenhouse
        ///Greenhouse
        public DataTable load_dt_greenhouse()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Greenhouse";
            // This TOP 1 has no ORDER BY, so SQL Server may return any one Greenhouse row.
            // load_last_greenhouse gives the highest Id instead.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns only the key and the name column, enough for a list of names with their Ids. The
        /// brackets are required because the column name contains spaces.
        /// </summary>
        public DataTable load_project_greenhouse()
        {
            // visualize parameter
            String ssql = "SELECT Id,[Name of greenhouse] FROM Greenhouse";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns each project's Id with its Greenhouse and Crop keys and its name. A caller can
        /// go from a project name to the greenhouse and the crop it refers to.
        /// </summary>
        public DataTable load_project_cropfor()
        {
            // visualize parameter
            String ssql = "SELECT Id,Id_Greenhouse,Id_Crop,[Name of project] FROM Cropfor";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns the number of rows deleted: 0 when nothing matched, and also 0 on error. The Id
        /// is sent as a string and SQL Server converts it to the column type, so text that is not a
        /// number raises a conversion error, which is caught.
        /// </summary>
        public int delete_project_cropfor_where(String st)
        {
            // p stays 0 unless ExecuteNonQuery runs, so an error and a missing row give the same
            // result.
            int p = 0;
            // The statement touches only Cropfor. Rows in other tables that refer to the project
            // are handled by whatever constraints the database itself defines.
            string ssql = "DELETE FROM Cropfor WHERE Id = @Id";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlCommand cmd = new SqlCommand(ssql, cnn);
            // A null argument is sent as an empty string instead of DBNull.
            cmd.Parameters.AddWithValue("@Id", st ?? "");
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {cnn.Open(); p = cmd.ExecuteNonQuery(); cnn.Close();}
            }catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                p = 0;
            }
            // For example, passing "12" deletes the Cropfor row with Id 12 and returns 1 when that
            // row exists, or 0 when it does not.
            return p;
        }
        /// <summary>
        /// Runs the same query as load_cropfor and returns every Cropfor column and row, unordered.
        /// </summary>
        public DataTable load_project_cropfor_full()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Cropfor";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Filters on Greenhouse's own Id, for example an Id obtained from find_id_greenh.
        /// </summary>
        public DataTable load_greenhouse_where(Int32 id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Greenhouse WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// The string argument is compared with [Name of greenhouse]. All matching rows come back,
        /// unordered, whereas the find_ lookups below keep only the row with the highest Id.
        /// </summary>
        public DataTable load_greenhouse_where_name(String id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Greenhouse WHERE [Name of greenhouse] = @Name";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // A null name is sent as an empty string. The comparison is exact apart from the
            // database collation, so case sensitivity and trailing-space rules depend on the
            // server.
            sqlDA.SelectCommand.Parameters.AddWithValue("@Name", id ?? "");
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Greenhouse row with all columns, unordered.
        /// </summary>
        public DataTable load_greenhouse()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Greenhouse";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// max(Id) gives one row with a single column that has no name in the result set, so
        /// callers read it by position as Rows[0][0]. With an empty Irrigation table, the row is
        /// still returned and the cell holds DBNull.
        /// </summary>
        public DataTable load_last_irrigation()
        {
            // visualize parameter
            String ssql = "select max(Id) from Irrigation";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Has the same shape as load_last_irrigation: one row, one unnamed cell, and DBNull when
        /// Salinity has no rows.
        /// </summary>
        public DataTable load_last_salinity()
        {
            // visualize parameter
            String ssql = "select max(Id) from Salinity";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Returns the highest Cropfor Id. For example, it gives 41 when rows 1 to 41 exist, and 40
        /// after delete_project_cropfor_where("41").
        /// </summary>
        public DataTable load_last_project()
        {
            // visualize parameter
            String ssql = "select max(Id) from Cropfor";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns one cell with the highest Greenhouse Id, or DBNull when there is no greenhouse.
        /// Convert.ToInt32 on DBNull throws InvalidCastException, so a caller tests the cell before
        /// converting it.
        /// </summary>
        public DataTable load_last_greenhouse()
        {
            // visualize parameter
            String ssql = "select max(Id) from Greenhouse";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Writes pending rows of odt to Greenhouse. odt's column names must match the table's
        /// exactly, spaces included, as in Name of greenhouse, or the generated commands cannot map
        /// them.
        /// </summary>
        public int insert_greenhouse(DataTable odt)
        {
            int id = 0;
            // The full SELECT is used only so the command builder can read the schema. Update does
            // not fetch these rows.
            String ssql = "SELECT * FROM Greenhouse";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    // Update returns the number of rows it changed, but that count is not used.
                    // The method returns 1 even when odt had no pending changes.
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }
        ///cropfor
        ///cropfor
        public DataTable load_dt_cropfor()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Cropfor ORDER BY Id DESC";
            // Returns the Cropfor row with the highest Id. load_last_project returns only that Id.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Cropfor row with all columns, unordered.
        /// </summary>
        public DataTable load_cropfor()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Cropfor";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Filters on Cropfor's own Id, giving one project row or none.
        /// </summary>
        public DataTable load_cropfor_where(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Cropfor  WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// The argument is a Greenhouse Id, so every project recorded for that greenhouse is
        /// returned, unordered.
        /// </summary>
        public DataTable load_cropfor_where_greehouse(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Cropfor WHERE Id_Greenhouse = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Saves odt's pending rows to Cropfor. The key of an added project is then read through
        /// load_dt_cropfor or load_last_project, because this method returns only 1 or 0.
        /// </summary>
        public int insert_cropfor(DataTable odt)
        {
            int id = 0;
            String ssql = "SELECT TOP 1 * FROM Cropfor ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;
        }

        ///Irrigacion water
        public DataTable load_dt_irrigation()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Irrigation ORDER BY Id DESC";
            // Returns the Irrigation row with the highest Id, with all its columns, whereas
            // load_last_irrigation returns only that Id.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Irrigation row, unordered.
        /// </summary>
        public DataTable load_irrigation()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Irrigation";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns at most one row, because the filter is on Id. The table is empty when no row
        /// matches or when the query failed.
        /// </summary>
        public DataTable load_irrigation_where(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Irrigation WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Returns the Soil row with the highest Id, or only the Soil columns when the table is
        /// empty.
        /// </summary>
        public DataTable load_dt_soil()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Soil ORDER BY Id DESC";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Soil row, unordered.
        /// </summary>
        public DataTable load_soil()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Soil";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Filters on Soil's own Id, giving one row or none.
        /// </summary>
        public DataTable load_where_soil(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Soil  WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;

        }
        /// <summary>
        /// Returns the Salinity row with the highest Id, with all its columns.
        /// </summary>
        public DataTable load_dt_salinity()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Salinity ORDER BY Id DESC";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Salinity row, unordered.
        /// </summary>
        public DataTable load_salinity()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Salinity";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Filters on Salinity's own Id. find_last_salinity reads two columns of the same row.
        /// </summary>
        public DataTable load_salinity_where(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Salinity WHERE Id = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }

        /// <summary>
        /// Saves odt's pending rows to Irrigation and returns 1 on success or 0 after a shown
        /// error.
        /// </summary>
        public int insert_irrigation(DataTable odt)
        {
            int id = 0;
            // Used only for the command builder's schema, as in insert_greenhouse. The rows of odt
            // are saved according to their RowState.
            String ssql = "SELECT * FROM Irrigation";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }
        /// <summary>
        /// Saves odt's pending rows to Soil. The new Soil Id is then read through load_dt_soil.
        /// </summary>
        public int insert_soil(DataTable odt)
        {
            int id = 0;
            // The SELECT text only defines the columns and key for the generated commands. Rows of
            // odt with RowState Unchanged are not written.
            String ssql = "SELECT TOP 1 * FROM Soil ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }
        /// <summary>
        /// Saves odt's pending rows to Salinity. The new Id is then read through load_dt_salinity
        /// or load_last_salinity.
        /// </summary>
        public int insert_salinity(DataTable odt)
        {
            int id = 0;
            String ssql = "SELECT TOP 1 * FROM Salinity ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }
        ///Whitening
        public DataTable load_dt_whitening()
        {
            // visualize parameter
            String ssql = "SELECT TOP 1 * FROM Whitening ORDER BY Id DESC";
            // dtm receives the Whitening row with the highest Id, across all greenhouses.
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// The argument is a Greenhouse Id, so all whitening records of one greenhouse come back,
        /// unordered. The Transmissivity and date lookups at the end return the same rows in Id
        /// order.
        /// </summary>
        public DataTable load_where_whitening(int id)
        {
            // visualize parameter
            String ssql = "SELECT * FROM Whitening WHERE Id_Greenhouse = @Id";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            sqlDA.SelectCommand.Parameters.AddWithValue("@Id", id);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns every Whitening row of every greenhouse, unordered.
        /// </summary>
        public DataTable load_whitening()
        {
            // visualize parameter
            String ssql = "SELECT * FROM Whitening";
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Saves odt's pending rows to Whitening. A greenhouse can hold several whitening rows, and
        /// count_id_whitening reports how many it has.
        /// </summary>
        public int insert_whitening(DataTable odt)
        {
            int id = 0;
            // The result is a 1/0 success flag, not an Id. Read the new row back with
            // load_dt_whitening when its Id is needed.
            String ssql = "SELECT TOP 1 * FROM Whitening ORDER BY Id DESC";
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            SqlCommandBuilder objCB = new SqlCommandBuilder(sqlDA);
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Update(odt);
                    cnn.Close();
                    id = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
                id = 0;
            }
            return id;

        }

        ///Project lookups: the greenhouse and cropfor rows are found by the project's name, and the last
        ///one of that name is taken.
        /// <summary>
        /// Runs one query with one parameter in the same way as the loads above: its own
        /// connection, failures shown in a message box, and an empty table then returned.
        /// </summary>
        private DataTable load_where(String ssql, String parameter, object value)
        {
            DataTable dtm = new DataTable();
            SqlConnection cnn = new SqlConnection(_cnn);
            SqlDataAdapter sqlDA = new SqlDataAdapter(ssql, cnn);
            // An int value is boxed and therefore never null, so only a null name is turned into
            // "". AddWithValue then sends that "" as an nvarchar name that matches only empty
            // names.
            sqlDA.SelectCommand.Parameters.AddWithValue(parameter, value ?? "");
            try
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
                else
                {
                    cnn.Open(); sqlDA.Fill(dtm);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An exception caught, " + ex);
            }
            return dtm;
        }
        /// <summary>
        /// Returns Size for the greenhouse with this name and the highest Id. For example, if rows
        /// named A have Ids 3 and 9, the Size of row 9 is returned. The table has one row, or none
        /// when the name is unknown.
        /// </summary>
        public DataTable find_size_greenhouse(String name)
        {
            return load_where("SELECT TOP 1 Size FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [Cropping media] from the highest-Id greenhouse with this name, as a
        /// single-column table.
        /// </summary>
        public DataTable find_last_medio_cultivo(String name)
        {
            return load_where("SELECT TOP 1 [Cropping media] FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns id_salinity of the newest greenhouse with this name. find_last_salinity takes
        /// that value to read the salinity figures.
        /// </summary>
        public DataTable last_id_salinity_in_greenhouse(String name)
        {
            return load_where("SELECT TOP 1 id_salinity FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [Uniformity coefficient] from the highest-Id greenhouse with this name.
        /// </summary>
        public DataTable find_coeficiente_uniformidad(String name)
        {
            return load_where("SELECT TOP 1 [Uniformity coefficient] FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns id_location of the newest greenhouse with this name. find_id_clima turns that Id
        /// into a Place.
        /// </summary>
        public DataTable find_clima(String name)
        {
            return load_where("SELECT TOP 1 id_location FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [Volume of manure applied] from the highest-Id greenhouse with this name.
        /// </summary>
        public DataTable find_volumen_estiercol(String name)
        {
            return load_where("SELECT TOP 1 [Volume of manure applied] FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// COUNT(id_manure) counts only the rows with a non-NULL id_manure. For example, rows
        /// holding 2, NULL and 5 give 2. The table always has one row, which holds 0 when no
        /// greenhouse has this name.
        /// </summary>
        public DataTable count_tipo_estiercol(String name)
        {
            return load_where("SELECT COUNT(id_manure) FROM Greenhouse WHERE [Name of greenhouse] = @Name", "@Name", name);
        }
        /// <summary>
        /// Returns id_manure of the newest greenhouse with this name. find_estiercol takes it to
        /// read the manure's Source.
        /// </summary>
        public DataTable find_tipo_estiercol(String name)
        {
            return load_where("SELECT TOP 1 id_manure FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns the highest Greenhouse Id for this name. load_greenhouse_where,
        /// load_cropfor_where_greehouse, count_id_whitening and the Whitening lookups take a
        /// Greenhouse Id of this kind.
        /// </summary>
        public DataTable find_id_greenh(String name)
        {
            return load_where("SELECT TOP 1 Id FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns id_irrigation of the newest greenhouse with this name. find_diseño_riego reads
        /// the Nombre of that Irrigation row.
        /// </summary>
        public DataTable find_id_diseño_riego(String name)
        {
            return load_where("SELECT TOP 1 id_irrigation FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [Date of most recent manure] from the highest-Id greenhouse with this name. The
        /// cell holds DBNull when the column is NULL.
        /// </summary>
        public DataTable fecha_reciente(String name)
        {
            return load_where("SELECT TOP 1 [Date of most recent manure] FROM Greenhouse WHERE [Name of greenhouse] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Cropfor lookups match [Name of project] and take the highest Id. This one returns
        /// [Planting method].
        /// </summary>
        public DataTable find_last_metodo_plantacion(String name)
        {
            return load_where("SELECT TOP 1 [Planting method] FROM Cropfor WHERE [Name of project] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [Soil mineral N at planting] from the newest project with this name.
        /// </summary>
        public DataTable find_nmineral(String name)
        {
            return load_where("SELECT TOP 1 [Soil mineral N at planting] FROM Cropfor WHERE [Name of project] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns the EToAlmeria column from the newest project with this name.
        /// </summary>
        public DataTable find_ecuacionETo(String name)
        {
            return load_where("SELECT TOP 1 EToAlmeria FROM Cropfor WHERE [Name of project] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns Id_Crop of the newest project with this name. load_crop_where or enlazar_crop
        /// take that value to read the crop row.
        /// </summary>
        public DataTable load_modify_dt_crop(String name)
        {
            return load_where("SELECT TOP 1 Id_Crop FROM Cropfor WHERE [Name of project] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [Transplanting sowing date] from the newest project with this name.
        /// </summary>
        public DataTable fecha_trasplantado_sembrado(String name)
        {
            return load_where("SELECT TOP 1 [Transplanting sowing date] FROM Cropfor WHERE [Name of project] = @Name ORDER BY Id DESC", "@Name", name);
        }
        /// <summary>
        /// Returns [End of crop] from the newest project with this name. Together with the
        /// transplanting date, it bounds the project's crop period.
        /// </summary>
        public DataTable fecha_fin_cultivo(String name)
        {
            return load_where("SELECT TOP 1 [End of crop] FROM Cropfor WHERE [Name of project] = @Name ORDER BY Id DESC", "@Name", name);
        }
        // Lookups by the id that the caller passes; the ones on Whitening keep the order of entry.
        public DataTable find_last_salinity(int id)
        {
            // Reads drainagefractionvalue and ECirrigationwater of the Salinity row with this Id,
            // which can come from last_id_salinity_in_greenhouse. The result has one row, or none
            // when the Id is unknown.
            return load_where("SELECT drainagefractionvalue, ECirrigationwater FROM Salinity WHERE Id = @Id", "@Id", id);
        }
        public DataTable find_id_clima(int id)
        {
            // Returns the Place of the Location row with this Id, for example the id_location
            // value returned by find_clima.
            return load_where("SELECT Place FROM Location WHERE Id = @Id", "@Id", id);
        }
        public DataTable find_estiercol(int id)
        {
            // Returns Source of the Manure row with this Id, such as the value from
            // find_tipo_estiercol.
            return load_where("SELECT Source FROM Manure WHERE Id = @Id", "@Id", id);
        }
        public DataTable find_diseño_riego(int id)
        {
            // Returns Nombre of the Irrigation row with this Id, such as the value from
            // find_id_diseño_riego.
            return load_where("SELECT Nombre FROM Irrigation WHERE Id = @Id", "@Id", id);
        }
        public DataTable enlazar_crop(int id)
        {
            // Returns Cultivo of the Crop row with this Id, such as the Id_Crop value from
            // load_modify_dt_crop.
            return load_where("SELECT Cultivo FROM Crop WHERE Id = @Id", "@Id", id);
        }
        public DataTable count_id_whitening(int id)
        {
            // Returns one row with the number of whitening records for this Greenhouse Id. The
            // count is 0 when there are none, and it equals the row count of the three lookups
            // that follow.
            return load_where("SELECT COUNT(Id) FROM Whitening WHERE Id_Greenhouse = @Id", "@Id", id);
        }
        public DataTable find_id_transmisividad(int id)
        {
            // The lookups are ordered by Id, and all three use the same filter. Row i here
            // therefore lines up with row i of fecha_app_encalado and fecha_lavado_encalado for
            // the same greenhouse.
            return load_where("SELECT Transmissivity FROM Whitening WHERE Id_Greenhouse = @Id ORDER BY Id", "@Id", id);
        }
        public DataTable fecha_app_encalado(int id)
        {
            // Returns [Date of application] for each whitening record of the greenhouse, in Id
            // order.
            return load_where("SELECT [Date of application] FROM Whitening WHERE Id_Greenhouse = @Id ORDER BY Id", "@Id", id);
        }
        public DataTable fecha_lavado_encalado(int id)
        {
            // Returns [Date of removal] for each whitening record of the greenhouse, in Id order.
            // A record without a removal date gives a DBNull cell.
            return load_where("SELECT [Date of removal] FROM Whitening WHERE Id_Greenhouse = @Id ORDER BY Id", "@Id", id);
        }
    }
    #endregion
}
