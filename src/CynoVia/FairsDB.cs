/*
 * Maps tables of the ODBC database behind the shared connection to objects: fairs in
 * "Veranstaltung Allgemeine Daten", per-fair hall usages in "Halle bearbeiten", the hall set in
 * Hallensaetze, and per-fair feature and area settings in Ausstattungen and Flaechendarstellung.
 * Each public method builds a fresh OdbcCommand on the one connection and binds string values by
 * position through AddParameter. It then either runs a non-query or hands the command to a private
 * reader helper that maps columns by ordinal into Fair, Hall, StandFeature or AreaOptions objects.
 * In the feature and area tables, rows with IDNr 0 hold defaults for all fairs, and other IDNr
 * values tie rows to a fair. ConvertIfOld creates and fills the feature and area tables from
 * Veranstaltungsoptionen when needed, then builds a FairDB for each fair's Messecode and for the
 * template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Odbc;
using System.Globalization;
using System.Windows.Forms;

namespace CynoVia
{
  // Connection to DB (MS Access 2007)
  class FairsDB
  {
    /// <summary>
    /// Shared connection wrapper; every command here is created from its _oConnection, so all
    /// queries and both conversion steps run on that one connection.
    /// </summary>
    private ODBCConnectionFairs _oDB;

    // use given DB connection
    internal FairsDB(ODBCConnectionFairs oDB)
    {
      // Only stores the reference; no query runs until a method is called.
      _oDB = oDB;
    }

    // check if DB is for version >=4.0 and convert structure if necessary
    internal bool ConvertIfOld()
    {
      // convertOld runs first so that Ausstattungen and Flaechendarstellung exist before the
      // per-fair databases are touched. convertFairDataBases runs on every call, even when
      // convertOld found the tables already filled. An exception from either step is shown in a
      // message box and becomes false. Nothing is rolled back, so rows inserted before the
      // exception stay in the database.
      try
      {
        convertOld();
        convertFairDataBases();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Error converting Messedaten.mdb\n" + ex.Message);
        return false;
      }
      return true;
    }

    // add string value for the next '?' placeholder
    private static void AddParameter(OdbcCommand oCommand, string strValue)
    {
      // ODBC binds '?' placeholders by position, so the order of AddParameter calls must match the
      // order of '?' in the SQL text; the generated name just counts up as @p0, @p1, and so on. A
      // null value is sent as an empty string, so this helper never writes NULL.
      oCommand.Parameters.AddWithValue("@p" + oCommand.Parameters.Count, strValue ?? "");
    }

    // read all Stand feature usages for one fair
    internal LinkedList<StandFeature> RetrieveFeatures(long lIDNr)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The long id is concatenated into the text and only strings go through parameters. Passing
      // 0 returns the default rows shared by all fairs.
      oCommand.CommandText = "SELECT * FROM Ausstattungen WHERE IDNr = " + lIDNr;

      return RetrieveFeatures(oCommand);
    }

    // read all used Stand feature usages by name for all fairs
    // (to warn when deleting feature name which is in use)
    internal LinkedList<StandFeature> RetrieveFeatureUsages(string strName)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // IDNr <> 0 leaves out the shared default rows, so only fair-specific uses of the name come
      // back; an empty list means no fair uses it.
      oCommand.CommandText = "SELECT * FROM Ausstattungen WHERE IDNr <> 0 AND Ausstattung = ?";
      AddParameter(oCommand, strName);

      return RetrieveFeatures(oCommand);
    }

    private LinkedList<StandFeature> RetrieveFeatures(OdbcCommand sql)
    {
      LinkedList<StandFeature> list = new LinkedList<StandFeature>();

      // Maps by ordinal, so it relies on the column order CreateTables gives Ausstattungen: IDNr,
      // Ausstattung, Symbol, Position. None of the four is null-checked, so a NULL makes the Get
      // call throw; rows written through AddParameter hold empty strings instead.
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
      {
        StandFeature oFeature = new StandFeature();
        oFeature._lIDNr = reader.GetInt64(0);
        oFeature._strName = reader.GetString(1);
        oFeature._strSymbol = reader.GetString(2);
        oFeature._strPlacing = reader.GetString(3);
        list.AddLast(oFeature);
      }
      reader.Close();

      return list;
    }

    // read specific Stand feature usage
    internal StandFeature RetrieveFeature(long lIDNr, string strName)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Only the first matching row is used; null means the fair has no usage of that name. The
      // reader is closed on both paths before returning.
      oCommand.CommandText = "SELECT * FROM Ausstattungen WHERE IDNr = " + lIDNr + " AND Ausstattung = ?";
      AddParameter(oCommand, strName);
      OdbcDataReader reader = oCommand.ExecuteReader();
      if (reader.Read())
      {
        StandFeature oFeature = new StandFeature();
        oFeature._lIDNr = reader.GetInt64(0);
        oFeature._strName = reader.GetString(1);
        oFeature._strSymbol = reader.GetString(2);
        oFeature._strPlacing = reader.GetString(3);
        reader.Close();

        return oFeature;
      }
      reader.Close();

      return null;
    }

    // write new Stand feature usage
    internal bool InsertFeature(StandFeature oFeature)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // IDNr goes into the text as a number, and the three strings follow as parameters in column
      // order: name, symbol, placing. The result is true only when exactly one row was inserted.
      oCommand.CommandText = @"INSERT INTO ""Ausstattungen"" (IDNr, Ausstattung, Symbol, Position) VALUES (" +
        oFeature._lIDNr + ",?,?,?)";
      AddParameter(oCommand, oFeature._strName);
      AddParameter(oCommand, oFeature._strSymbol);
      AddParameter(oCommand, oFeature._strPlacing);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // update Stand feature usage
    internal bool UpdateFeature(StandFeature oFeature)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The name selects the row and is bound last because its '?' sits in the WHERE clause after
      // Symbol and Position. Swapping the AddParameter order would write the name into Symbol.
      // IDNr and name cannot be changed here, and any affected count other than one returns false.
      oCommand.CommandText = @"UPDATE ""Ausstattungen"" SET Symbol=?,Position=? WHERE IDNr=" +
        oFeature._lIDNr + " AND Ausstattung=?";
      AddParameter(oCommand, oFeature._strSymbol);
      AddParameter(oCommand, oFeature._strPlacing);
      AddParameter(oCommand, oFeature._strName);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete Stand feature usage
    internal bool DeleteFeature(StandFeature oFeature)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The row is identified by id plus name; false when no row matched.
      oCommand.CommandText = @"DELETE FROM ""Ausstattungen"" WHERE IDNr=" +
        oFeature._lIDNr + " AND Ausstattung=?";
      AddParameter(oCommand, oFeature._strName);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete all Stand feature usages for a fair 
    internal int DeleteFeatureUsages(long lIDNr)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Returns how many rows were removed, zero when the fair had none. With 0 as id, this
      // removes the shared default rows.
      oCommand.CommandText = @"DELETE FROM ""Ausstattungen"" WHERE IDNr=" + lIDNr;
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected;
    }

    // read specific hall usage
    internal Hall RetrieveHallUsage(long lIDNr, string strNumber)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Reuses the shared hall reader and keeps the first row; null when the fair does not use
      // that hall number.
      oCommand.CommandText = "SELECT * FROM \"Halle bearbeiten\" WHERE IDNr = " + lIDNr + " AND HallenNr =?";
      AddParameter(oCommand, strNumber);
      LinkedList<Hall> halls = RetrieveHalls(oCommand);
      if (halls.Count > 0)
        return halls.First.Value;
      return null;
    }

    // read all hall usages used for any fair
    internal LinkedList<Hall> RetrieveHallUsages(string strNumber)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // There is no IDNr filter, so usages of this hall number come back for every fair; an empty
      // list means no fair uses it.
      oCommand.CommandText = "SELECT * FROM \"Halle bearbeiten\" WHERE HallenNr =?";
      AddParameter(oCommand, strNumber);
      return RetrieveHalls(oCommand);
    }

    private LinkedList<Hall> RetrieveHalls(OdbcCommand sql)
    {
      LinkedList<Hall> list = new LinkedList<Hall>();

      // The ordinals line up with the column list InsertHallUsage writes: IDNr, HallenNr,
      // Bezeichnung, Filename, [Start mit Vorveranst], Status, Bemerkung, Bearbeiter,
      // LastModifiedAt, RefX, RefY, Winkel. A table with another column order would map wrong
      // values.
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
      {
        Hall oHall = new Hall();
        oHall._lIDNr = reader.GetInt64(0);
        oHall._strNumber = reader.GetString(1);
        oHall._strName = reader.GetString(2);
        oHall._strFileName = reader.GetString(3);
        oHall._bWithPrevious = reader.GetBoolean(4);
        oHall._strState = reader.GetString(5);
        // Columns 0 to 5 must be non-null. From column 6 on, NULL becomes a neutral value: empty
        // text, DateTime.MinValue for the date, and 0.0 for the reference point and angle.
        oHall._strRemark = reader.IsDBNull(6) ? "" : reader.GetString(6);
        oHall._strUser = reader.IsDBNull(7) ? "" : reader.GetString(7);
        oHall._dateLastModified = reader.IsDBNull(8) ? DateTime.MinValue : reader.GetDateTime(8);
        oHall._dRefX = reader.IsDBNull(9) ? 0.0 : reader.GetDouble(9);
        oHall._dRefY = reader.IsDBNull(10) ? 0.0 : reader.GetDouble(10);
        oHall._dAngle = reader.IsDBNull(11) ? 0.0 : reader.GetDouble(11);
        list.AddLast(oHall);
      }
      reader.Close();

      return list;
    }

    // read all hall usages for one fair
    internal LinkedList<Hall> RetrieveHalls(long lIDNr)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      oCommand.CommandText = "SELECT * FROM \"Halle bearbeiten\" WHERE IDNr = " + lIDNr;

      return RetrieveHalls(oCommand);
    }

    // write new hall usage
    internal bool InsertHallUsage(Hall oHall)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The bool is concatenated as True or False, and the date as its default ToString text
      // inside quotes. The doubles use the invariant culture so the decimal separator is always a
      // point: RefX 12.5 stays 12.5, whereas a decimal-comma culture would give 12,5 and split it
      // into two VALUES entries. The six strings are bound in '?' order: number, name, file name,
      // state, remark, user.
      oCommand.CommandText = @"INSERT INTO ""Halle bearbeiten"" (IDNr, HallenNr, Bezeichnung, Filename, [Start mit Vorveranst], Status, Bemerkung, Bearbeiter, LastModifiedAt,RefX, RefY,Winkel) VALUES (" +
        oHall._lIDNr + ",?,?,?," +
        oHall._bWithPrevious + ",?,?,?,'" +
        oHall._dateLastModified + "'," +
        oHall._dRefX.ToString(CultureInfo.InvariantCulture) + "," +
        oHall._dRefY.ToString(CultureInfo.InvariantCulture) + "," +
        oHall._dAngle.ToString(CultureInfo.InvariantCulture) + ")";
      AddParameter(oCommand, oHall._strNumber);
      AddParameter(oCommand, oHall._strName);
      AddParameter(oCommand, oHall._strFileName);
      AddParameter(oCommand, oHall._strState);
      AddParameter(oCommand, oHall._strRemark);
      AddParameter(oCommand, oHall._strUser);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // update hall usage
    internal bool UpdateHallUsage(Hall oHall)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Formats the bool, date and doubles like the insert. IDNr and HallenNr only select the row,
      // so the number parameter is added last to match the '?' after HallenNr in the WHERE clause.
      oCommand.CommandText = @"UPDATE ""Halle bearbeiten"" SET Bezeichnung=?,Filename=?,[Start mit Vorveranst]=" +
        oHall._bWithPrevious + ",Status=?,Bemerkung=?,Bearbeiter=?,LastModifiedAt='" +
        oHall._dateLastModified + "',RefX=" +
        oHall._dRefX.ToString(CultureInfo.InvariantCulture) + ",RefY=" +
        oHall._dRefY.ToString(CultureInfo.InvariantCulture) + ",Winkel=" +
        oHall._dAngle.ToString(CultureInfo.InvariantCulture) + " WHERE IDNr=" +
        oHall._lIDNr + " AND HallenNr=?";
      AddParameter(oCommand, oHall._strName);
      AddParameter(oCommand, oHall._strFileName);
      AddParameter(oCommand, oHall._strState);
      AddParameter(oCommand, oHall._strRemark);
      AddParameter(oCommand, oHall._strUser);
      AddParameter(oCommand, oHall._strNumber);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete hall usage
    internal bool DeleteHallUsage(Hall oHall)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Removes one usage of a hall number by one fair; false when none matched.
      oCommand.CommandText = @"DELETE FROM ""Halle bearbeiten"" WHERE IDNr=" +
        oHall._lIDNr + " AND HallenNr=?";
      AddParameter(oCommand, oHall._strNumber);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete all hall usages for a fair
    internal int DeleteHallUsages(long lIDNr)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Returns the count of removed usages, zero if the fair had none.
      oCommand.CommandText = @"DELETE FROM ""Halle bearbeiten"" WHERE IDNr=" + lIDNr;
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected;
    }

    // retrieve all halls of hall set
    internal LinkedList<Hall> RetrieveHallSet()
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Reads only rows whose HallenSatz is '1', the value InsertHall writes and InsertFair
      // assigns to new fairs. The table supplies no fair id, state or previous-fair flag, so those
      // get 0, empty text and false. Column 4 is skipped, and column 3 fills _strRemark, the value
      // InsertHall stores as [Eigenschaft 1].
      oCommand.CommandText = "SELECT * FROM \"Hallensaetze\" WHERE HallenSatz = '1'";
      LinkedList<Hall> halls = new LinkedList<Hall>();
      OdbcDataReader reader = oCommand.ExecuteReader();
      while (reader.Read())
      {
        Hall oHall = new Hall();
        oHall._lIDNr = 0;
        oHall._strNumber = reader.GetString(0);
        oHall._strName = reader.GetString(1);
        oHall._strFileName = reader.GetString(2);
        oHall._bWithPrevious = false;
        oHall._strState = "";
        oHall._strRemark = reader.IsDBNull(3) ? "" : reader.GetString(3);
        oHall._dRefX = reader.IsDBNull(5) ? 0.0 : reader.GetDouble(5);
        oHall._dRefY = reader.IsDBNull(6) ? 0.0 : reader.GetDouble(6);
        oHall._dAngle = reader.IsDBNull(7) ? 0.0 : reader.GetDouble(7);
        halls.AddLast(oHall);
      }
      reader.Close();

      return halls;
    }

    // retrieve one hall from hall set
    internal Hall RetrieveHall(string strNumber)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Uses the same mapping as RetrieveHallSet for a single number; returns null when set '1'
      // has no such hall.
      oCommand.CommandText = "SELECT * FROM \"Hallensaetze\" WHERE HallenSatz = '1' AND HallenNr=?";
      AddParameter(oCommand, strNumber);
      OdbcDataReader reader = oCommand.ExecuteReader();
      if (reader.Read())
      {
        Hall oHall = new Hall();
        oHall._lIDNr = 0;
        oHall._strNumber = reader.GetString(0);
        oHall._strName = reader.GetString(1);
        oHall._strFileName = reader.GetString(2);
        oHall._bWithPrevious = false;
        oHall._strState = "";
        oHall._strRemark = reader.IsDBNull(3)? "" : reader.GetString(3);
        oHall._dRefX = reader.IsDBNull(5) ? 0.0 : reader.GetDouble(5);
        oHall._dRefY = reader.IsDBNull(6) ? 0.0 : reader.GetDouble(6);
        oHall._dAngle = reader.IsDBNull(7) ? 0.0 : reader.GetDouble(7);
        reader.Close();

        return oHall;
      }
      reader.Close();

      return null;
    }

    // add new hall to hall set
    internal bool InsertHall(Hall oHall)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The set number '1' is a literal, so every inserted hall joins the set RetrieveHallSet
      // reads. The four strings bind in order: number, name, file name, remark. A fresh number can
      // come from GenerateNewHallNumber.
      oCommand.CommandText = @"INSERT INTO ""Hallensaetze"" (HallenNr,Bezeichnung,Filename,[Eigenschaft 1],Hallensatz,RefX,RefY,Winkel) VALUES (?,?,?,?,'1'," +
        oHall._dRefX.ToString(CultureInfo.InvariantCulture) + "," +
        oHall._dRefY.ToString(CultureInfo.InvariantCulture) + "," +
        oHall._dAngle.ToString(CultureInfo.InvariantCulture) + ")";
      AddParameter(oCommand, oHall._strNumber);
      AddParameter(oCommand, oHall._strName);
      AddParameter(oCommand, oHall._strFileName);
      AddParameter(oCommand, oHall._strRemark);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // change existing hall in hall set
    internal bool UpdateHall(Hall oHall)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Hallensatz is rewritten as '1' and the WHERE also requires '1', so only halls of that set
      // change. The number is bound last for the '?' in the WHERE clause.
      oCommand.CommandText = @"UPDATE ""Hallensaetze"" SET Bezeichnung=?,Filename=?,[Eigenschaft 1]=?,Hallensatz='1',RefX=" +
        oHall._dRefX.ToString(CultureInfo.InvariantCulture) + ",RefY=" +
        oHall._dRefY.ToString(CultureInfo.InvariantCulture) + ",Winkel=" +
        oHall._dAngle.ToString(CultureInfo.InvariantCulture) + " WHERE HallenSatz = '1' AND HallenNr=?";
      AddParameter(oCommand, oHall._strName);
      AddParameter(oCommand, oHall._strFileName);
      AddParameter(oCommand, oHall._strRemark);
      AddParameter(oCommand, oHall._strNumber);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // remove hall from hall set
    internal bool DeleteHall(Hall oHall)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Deletes by number within set '1' only; false when no hall matched.
      oCommand.CommandText = @"DELETE FROM ""Hallensaetze"" WHERE HallenSatz = '1' AND HallenNr=?";
      AddParameter(oCommand, oHall._strNumber);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // generate hall number for new hall
    // take higest existing number + 1
    internal string GenerateNewHallNumber()
    {
      // Example: numbers "3", "12" and "A7" give nMax 12 and the result "13", because "A7" fails
      // TryParse and is skipped. An empty set, or one without numeric numbers, yields "1". Gaps
      // left by deleted halls are not reused.
      int nMax = 0;

      LinkedList<Hall> halls = RetrieveHallSet();
      int n;
      foreach (Hall oHall in halls)
        if (Int32.TryParse(oHall._strNumber, out n) && n > nMax)
          nMax = n;
      nMax++;

      return nMax.ToString();
    }

    // read all Area options for one fair
    internal LinkedList<AreaOptions> RetrieveAreaOptions(long lIDNr)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Passing 0 returns the shared default options.
      oCommand.CommandText = "SELECT * FROM Flaechendarstellung WHERE IDNr = " + lIDNr;

      return RetrieveAreaOptions(oCommand);
    }
    
    // read all used Area options by state for all fairs
    // (to warn when deleting feature name which is in use)
    internal LinkedList<AreaOptions> RetrieveAreaOptionUsages(string strState)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // IDNr <> 0 excludes the shared defaults, so the list holds only fair-specific rows with
      // that state.
      oCommand.CommandText = "SELECT * FROM Flaechendarstellung WHERE IDNr <> 0 AND StandStatus = ?";
      AddParameter(oCommand, strState);

      return RetrieveAreaOptions(oCommand);
    }

    private LinkedList<AreaOptions> RetrieveAreaOptions(OdbcCommand sql)
    {
      LinkedList<AreaOptions> list = new LinkedList<AreaOptions>();

      // Uses the column order from CreateTables: IDNr, Standstatus, Farbe, Schraffur. Farbe is
      // read as Int32, and a NULL in any of the four makes the read throw.
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
      {
        AreaOptions oArea = new AreaOptions();
        oArea._lIDNr = reader.GetInt64(0);
        oArea._strState = reader.GetString(1);
        oArea._iColor = reader.GetInt32(2);
        oArea._strHatch = reader.GetString(3);
        list.AddLast(oArea);
      }
      reader.Close();

      return list;
    }

    // read options for specific area
    internal AreaOptions RetrieveAreaOptions(long lIDNr, string strState)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Returns the first row for the fair and state, or null when there is none.
      oCommand.CommandText = @"SELECT * FROM ""Flaechendarstellung"" WHERE IDNr=" +
        lIDNr + " AND Standstatus=?";
      AddParameter(oCommand, strState);
      OdbcDataReader reader = oCommand.ExecuteReader();
      if (reader.Read())
      {
        AreaOptions oArea = new AreaOptions();
        oArea._lIDNr = reader.GetInt64(0);
        oArea._strState = reader.GetString(1);
        oArea._iColor = reader.GetInt32(2);
        oArea._strHatch = reader.GetString(3);
        reader.Close();

        return oArea;
      }
      reader.Close();

      return null;
    }

    // write new area options
    internal bool InsertAreaOptions(AreaOptions oArea)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The colour is an int written into the SQL text; state and hatch are parameters in that
      // order.
      oCommand.CommandText = @"INSERT INTO ""Flaechendarstellung"" (IDNr, Standstatus, Farbe, Schraffur) VALUES (" +
        oArea._lIDNr + ",?," +
        oArea._iColor.ToString() + ",?)";
      AddParameter(oCommand, oArea._strState);
      AddParameter(oCommand, oArea._strHatch);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // update area options
    internal bool UpdateAreaOptions(AreaOptions oArea)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The colour is in the text. The hatch then binds to Schraffur=? and the state to the WHERE
      // '?', in that order.
      oCommand.CommandText = @"UPDATE ""Flaechendarstellung"" SET Farbe=" +
        oArea._iColor.ToString() + ",Schraffur=? WHERE IDNr=" +
        oArea._lIDNr + " AND Standstatus=?";
      AddParameter(oCommand, oArea._strHatch);
      AddParameter(oCommand, oArea._strState);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete area options
    internal bool DeleteAreaOptions(AreaOptions oArea)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The row is identified by id plus state; false when nothing matched.
      oCommand.CommandText = @"DELETE FROM ""Flaechendarstellung"" WHERE IDNr=" +
        oArea._lIDNr + " AND Standstatus=?";
      AddParameter(oCommand, oArea._strState);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete all area options for a fair
    internal int DeleteAreaUsages(long lIDNr)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Returns the count removed; 0 as id removes the shared defaults.
      oCommand.CommandText = @"DELETE FROM ""Flaechendarstellung"" WHERE IDNr=" + lIDNr;
      int nAffected = oCommand.ExecuteNonQuery();
      return nAffected;
    }

    private LinkedList<Fair> RetrieveFairs(OdbcCommand sql)
    {
      LinkedList<Fair> fairs = new LinkedList<Fair>();

      // Columns 0 to 3 are required and fill id, code, year and name. Columns 4 to 6 are copied
      // only when present, so a NULL leaves that Fair field at its default. Messecode and
      // Hallensatz are not read.
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
      {
        Fair oFair = new Fair();
        oFair._lIDNr = reader.GetInt64(0);
        oFair._strCode = reader.GetString(1);
        oFair._strYear = reader.GetString(2);
        oFair._strName = reader.GetString(3);
        if (!reader.IsDBNull(4))
          oFair._strOperational = reader.GetString(4);
        if (!reader.IsDBNull(5))
          oFair._strBuild = reader.GetString(5);
        if (!reader.IsDBNull(6))
          oFair._strRemoval = reader.GetString(6);
        fairs.AddLast(oFair);
      }
      reader.Close();

      return fairs;
    }

    // read all fairs for a fair code and year
    internal LinkedList<Fair> RetrieveFairs(string strCode, string strYear, bool bExact)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // With bExact false both conditions use LIKE, so any wildcard must already be in the values.
      // With true, both code and year must match exactly.
      string strMatch = bExact ? "=" : "LIKE";
      oCommand.CommandText = "SELECT * FROM \"Veranstaltung Allgemeine Daten\" WHERE Kostentraeger " + strMatch + " ? AND Veranstaltungsjahr " + strMatch + " ?";
      AddParameter(oCommand, strCode);
      AddParameter(oCommand, strYear);
      return RetrieveFairs(oCommand);
    }

    // read all fairs for a fair code
    internal LinkedList<Fair> RetrieveFairs(string strCode, bool bExact)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      string strMatch = bExact ? "=" : "LIKE";
      oCommand.CommandText = "SELECT * FROM \"Veranstaltung Allgemeine Daten\" WHERE Kostentraeger " + strMatch + " ?";
      AddParameter(oCommand, strCode);
      return RetrieveFairs(oCommand);
    }

    // read all fairs for a year
    internal LinkedList<Fair> RetrieveFairsOfYear(string strYear, bool bExact)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      string strMatch = bExact ? "=" : "LIKE";
      oCommand.CommandText = "SELECT * FROM \"Veranstaltung Allgemeine Daten\" WHERE Veranstaltungsjahr " + strMatch + " ?";
      AddParameter(oCommand, strYear);
      return RetrieveFairs(oCommand);
    }

    // read all fairs for a name
    internal LinkedList<Fair> RetrieveFairsByName(string strName, bool bExact)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      string strMatch = bExact ? "=" : "LIKE";
      oCommand.CommandText = "SELECT * FROM \"Veranstaltung Allgemeine Daten\" WHERE Veranstaltungsname " + strMatch + " ?";
      AddParameter(oCommand, strName);
      return RetrieveFairs(oCommand);
    }

    // create new fair
    internal bool InsertFair(Fair oFair)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // The new id is one more than the current maximum, so 41 gives 42. On an empty table MAX
      // returns DBNull, the int cast throws, and the catch starts at 1.
      oCommand.CommandText = "SELECT MAX(IDNr) FROM \"Veranstaltung Allgemeine Daten\"";
      try
      {
        oFair._lIDNr = (int)oCommand.ExecuteScalar() + 1;
      }
      catch (Exception)
      {
        oFair._lIDNr = 1;
      }

      // The same command is reused and has no parameters yet, so the seven '?' take @p0 to @p6 in
      // column order. Messecode is code, underscore, year, so "ab" and "cd" give "ab_cd".
      // convertFairDataBases opens one fair database per Messecode. Hallensatz '1' ties the fair
      // to the hall set.
      oCommand.CommandText = @"INSERT INTO ""Veranstaltung Allgemeine Daten"" (IDNr, Kostentraeger, Veranstaltungsjahr, Veranstaltungsname, Laufzeit, Aufbauzeitraum, Abbauzeitraum, Messecode, Hallensatz) VALUES (" +
        oFair._lIDNr + ",?,?,?,?,?,?,?,'1')";
      AddParameter(oCommand, oFair._strCode);
      AddParameter(oCommand, oFair._strYear);
      AddParameter(oCommand, oFair._strName);
      AddParameter(oCommand, oFair._strOperational);
      AddParameter(oCommand, oFair._strBuild);
      AddParameter(oCommand, oFair._strRemoval);
      AddParameter(oCommand, oFair._strCode + "_" + oFair._strYear);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // change existing fair
    internal bool UpdateFair(Fair oFair)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Messecode is recomputed from the new code and year, so it stays code_year after a change.
      // IDNr selects the row and cannot change.
      oCommand.CommandText = @"UPDATE ""Veranstaltung Allgemeine Daten"" SET Kostentraeger=?,Veranstaltungsjahr=?,Veranstaltungsname=?,Laufzeit=?,Aufbauzeitraum=?,Abbauzeitraum=?,Messecode=? WHERE IDNr=" +
        oFair._lIDNr;
      AddParameter(oCommand, oFair._strCode);
      AddParameter(oCommand, oFair._strYear);
      AddParameter(oCommand, oFair._strName);
      AddParameter(oCommand, oFair._strOperational);
      AddParameter(oCommand, oFair._strBuild);
      AddParameter(oCommand, oFair._strRemoval);
      AddParameter(oCommand, oFair._strCode + "_" + oFair._strYear);
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // delete fair
    internal bool DeleteFair(Fair oFair)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Removes only the fair row. Hall, feature and area rows with the same id stay until
      // DeleteHallUsages, DeleteFeatureUsages and DeleteAreaUsages are called with it.
      oCommand.CommandText = @"DELETE FROM ""Veranstaltung Allgemeine Daten"" WHERE IDNr=" + oFair._lIDNr;
      int nAffected = oCommand.ExecuteNonQuery();

      return nAffected == 1;
    }

    // read all fair codes
    internal string[] FindCodes()
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      oCommand.CommandText = "SELECT Kostentraeger FROM \"Veranstaltung Allgemeine Daten\"";
      return FindCodes(oCommand);
    }

    // read all fair codes for a year
    internal string[] FindCodes(string strYear)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Always uses LIKE, so a year pattern with wildcards can match several years.
      oCommand.CommandText = "SELECT Kostentraeger FROM \"Veranstaltung Allgemeine Daten\"  WHERE Veranstaltungsjahr LIKE ?";
      AddParameter(oCommand, strYear);
      return FindCodes(oCommand);
    }

    private string[] FindCodes(OdbcCommand sql)
    {
      // The HashSet keeps one entry per distinct code. The array order is whatever the set
      // enumerates, not sorted.
      HashSet<string> ret = new HashSet<string>();
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
        ret.Add(reader.GetString(reader.GetOrdinal("Kostentraeger")));
      return ret.ToArray<string>();
    }

    // read all years
    internal string[] FindYears()
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      oCommand.CommandText = "SELECT Veranstaltungsjahr FROM \"Veranstaltung Allgemeine Daten\"";
      return FindYears(oCommand);
    }

    // read all years for a code
    internal string[] FindYears(string strCode)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      // Always LIKE, like the year filter in FindCodes.
      oCommand.CommandText = "SELECT Veranstaltungsjahr FROM \"Veranstaltung Allgemeine Daten\"  WHERE Kostentraeger LIKE ?";
      AddParameter(oCommand, strCode);
      return FindYears(oCommand);
    }

    private string[] FindYears(OdbcCommand sql)
    {
      // Duplicates collapse the same way as in FindCodes; the order is unspecified.
      HashSet<string> ret = new HashSet<string>();
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
        ret.Add(reader.GetString(reader.GetOrdinal("Veranstaltungsjahr")));
      return ret.ToArray<string>();
    }

    // read all names
    internal string[] FindNames()
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      oCommand.CommandText = "SELECT Veranstaltungsname FROM \"Veranstaltung Allgemeine Daten\"";
      return FindNames(oCommand);
    }

    // read all names for a year
    internal string[] FindNames(string strYear)
    {
      OdbcCommand oCommand = _oDB._oConnection.CreateCommand();
      oCommand.CommandText = "SELECT Veranstaltungsname FROM \"Veranstaltung Allgemeine Daten\"  WHERE Veranstaltungsjahr LIKE ?";
      AddParameter(oCommand, strYear);
      return FindNames(oCommand);
    }

    private string[] FindNames(OdbcCommand sql)
    {
      // One entry per distinct name, looked up by column name.
      HashSet<string> ret = new HashSet<string>();
      OdbcDataReader reader = sql.ExecuteReader();
      while (reader.Read())
        ret.Add(reader.GetString(reader.GetOrdinal("Veranstaltungsname")));
      return ret.ToArray<string>();
    }

    // convert old tables into new and insert default values
    private void convertOld()
    {
      // There are three outcomes. If the query throws, Ausstattungen is treated as missing, so
      // both tables are created and then filled. If the table has rows, it counts as converted and
      // nothing is written. If the table exists but is empty, the conversion below runs without
      // creating tables.
      try
      {
        OdbcCommand odbcCmdCol = _oDB._oConnection.CreateCommand();
        odbcCmdCol.CommandText = "SELECT * FROM Ausstattungen";
        // exception if not exist
        OdbcDataReader readerCol = odbcCmdCol.ExecuteReader();
        // no exception -> database converted already
        if (readerCol.HasRows)
        {
          readerCol.Close();
          return;
        }
        // close database even if no fair defined, so that it is accepted as a valid database
        readerCol.Close();
      }
      catch (Exception)
      {
        CreateTables();
      }

      // convert old features
      ConvertFeatures();
      ConvertAreaOptions();
      return;
    }

    // create tables
    private void CreateTables()
    {
      // The column order defined here is what RetrieveFeatures and RetrieveAreaOptions depend on
      // when they read by ordinal. If either CREATE fails, the exception propagates to
      // ConvertIfOld. The one command is reused for both statements.
      OdbcCommand odbcCmdCol = _oDB._oConnection.CreateCommand();

      // create Ausstattungen table
      string strSQL = "CREATE TABLE Ausstattungen (";
      strSQL += "IDNr  INTEGER, ";
      strSQL += "Ausstattung VARCHAR(255), ";
      strSQL += "Symbol  VARCHAR(255), ";
      strSQL += "Position VARCHAR(255) )";
      odbcCmdCol.CommandText = strSQL;
      odbcCmdCol.ExecuteNonQuery();

      // create Flaechendarstellung table
      strSQL = "CREATE TABLE  Flaechendarstellung (" ;
      strSQL += "IDNr  INTEGER, " ;
      strSQL += "Standstatus  VARCHAR(255), ";
      strSQL += "Farbe  INTEGER, ";
      strSQL += "Schraffur  VARCHAR(255) )";
      odbcCmdCol.CommandText = strSQL;
      odbcCmdCol.ExecuteNonQuery();
    }

    // build tables for stand features from old Veranstaltungsoptionen table
    private void ConvertFeatures()
    {
      // insert standard values
      // id 0 means used by all fairs
      Dictionary<string, StandFeature> features = new Dictionary<string, StandFeature>();
      // The position of each name in this array fixes its columns in Veranstaltungsoptionen. The
      // dictionary starts with one entry per name and no symbol or placing, so each name gets a
      // default row even if no fair used it.
      string[] strFeatures = new string[] { "Strom", "Wasser", "Telefon", "Teppich", "Druckluft", "Komplettstand" };
      foreach (String strName in strFeatures)
      {
        StandFeature oFeature = new StandFeature();
        oFeature._strName = strName;
        features[strName] = oFeature;
      }

      // read custom values from a old Veranstaltungsoptionen table
      // use empty string or false as default values
      {
        Dictionary<int, LinkedList<StandFeature>> fairFeatures = new Dictionary<int, LinkedList<StandFeature>>();
        OdbcCommand odbcCmdCol = _oDB._oConnection.CreateCommand();
        odbcCmdCol.CommandText = "SELECT * FROM Veranstaltungsoptionen";
        OdbcDataReader readerCol = odbcCmdCol.ExecuteReader();
        while (readerCol.Read())
        {
          // zero is fair independent default otherwise use custom values
          int nIDNr = (int)GetValue(readerCol, 0, 0);
          if (!fairFeatures.ContainsKey(nIDNr))
            fairFeatures[nIDNr] = new LinkedList<StandFeature>();
          LinkedList<StandFeature> list = fairFeatures[nIDNr];
          for (int i = 0; i < strFeatures.Length; i++)
          {
            // Each name uses three consecutive columns after the id: flag, symbol and placing at
            // i*3+1 to i*3+3. For example, i = 2 reads columns 7, 8 and 9, and i = 5 reads 16, 17
            // and 18. A NULL flag counts as unused.
            bool bExists = (bool)GetValue(readerCol, i * 3 + 1, false);
            if (bExists)
            {
              StandFeature oFeature = new StandFeature();
              oFeature._strName = strFeatures[i];
              oFeature._strSymbol = (string)GetValue(readerCol, i * 3 + 2, "");
              oFeature._strPlacing = (string)GetValue(readerCol, i * 3 + 3, "");
              list.AddLast(oFeature);
              // A used feature also replaces the shared default, so the default row ends up with
              // the symbol and placing of the last old row that had it.
              features[oFeature._strName] = oFeature;
            }
          }
        }
        readerCol.Close();

        // write new feature serttings to DB
        // id 0 means used by all fairs
        foreach (StandFeature oFeature in features.Values)
        {
          // Defaults are written first with IDNr 0, then each grouped row under its own id.
          string strSQL = @"INSERT INTO Ausstattungen (IDNr, Ausstattung, Symbol, Position) VALUES ";
          strSQL += "(0,?,?,?)";
          odbcCmdCol.CommandText = strSQL;
          // The command is reused for every insert. Clearing keeps the count at zero so the three
          // '?' bind to this row's values and not to those added for an earlier row.
          odbcCmdCol.Parameters.Clear();
          AddParameter(odbcCmdCol, oFeature._strName);
          AddParameter(odbcCmdCol, oFeature._strSymbol);
          AddParameter(odbcCmdCol, oFeature._strPlacing);
          odbcCmdCol.ExecuteNonQuery();
        }
        foreach (int nIDNr in fairFeatures.Keys)
        {
          LinkedList<StandFeature> list = fairFeatures[nIDNr];
          foreach (StandFeature oFeature in list)
          {
            string strSQL = @"INSERT INTO Ausstattungen (IDNr, Ausstattung, Symbol, Position) VALUES ";
            strSQL += "(" + nIDNr.ToString() + ",?,?,?)";
            odbcCmdCol.CommandText = strSQL;
            odbcCmdCol.Parameters.Clear();
            AddParameter(odbcCmdCol, oFeature._strName);
            AddParameter(odbcCmdCol, oFeature._strSymbol);
            AddParameter(odbcCmdCol, oFeature._strPlacing);
            odbcCmdCol.ExecuteNonQuery();
          }
        }
      }
    }

    // build tables for area options from old table
    private void ConvertAreaOptions()
    {
      Dictionary<string, AreaOptions> areaOptions = new Dictionary<string, AreaOptions>();
      // The position of each state in this array fixes its colour and hatch columns. Each state
      // also starts with an empty default entry.
      string[] states = new string[] { "Aussteller", "Standangebot", "Aktionsflaeche", "Umplatzierung", "Reserviert" };
      foreach (string state in states)
      {
        AreaOptions oArea = new AreaOptions();
        oArea._strState = state;
        areaOptions[state] = oArea;
      }
      {
        Dictionary<int, LinkedList<AreaOptions>> fairAreas = new Dictionary<int, LinkedList<AreaOptions>>();
        OdbcCommand odbcCmdCol = _oDB._oConnection.CreateCommand();
        odbcCmdCol.CommandText = "SELECT * FROM Veranstaltungsoptionen";
        OdbcDataReader readerCol = odbcCmdCol.ExecuteReader();
        while (readerCol.Read())
        {
          int nIDNr = (int)GetValue(readerCol, 0, 0);
          if (!fairAreas.ContainsKey(nIDNr))
            fairAreas[nIDNr] = new LinkedList<AreaOptions>();
          LinkedList<AreaOptions> list = fairAreas[nIDNr];
          // Unlike features there is no flag, so each old row yields all five states.
          for (int i = 0; i < states.Length; i++)
          {
            AreaOptions oArea = new AreaOptions();
            oArea._strState = states[i];
            // The columns start after 18: colour at 18+i*2+1 and hatch at 18+i*2+2, so i = 0 reads
            // 19 and 20 and i = 4 reads 27 and 28. A NULL colour becomes 0 and a NULL hatch an
            // empty string.
            oArea._iColor = (int)GetValue(readerCol, 18 + i * 2 + 1, 0);
            oArea._strHatch = (string)GetValue(readerCol, 18 + i * 2 + 2, "");
            list.AddLast(oArea);
            // The default entry takes the values of the last row read.
            areaOptions[oArea._strState] = oArea;
          }
        }
        readerCol.Close();

        // write new area options to DB
        // id 0 means used by all fairs
        foreach (AreaOptions oArea in areaOptions.Values)
        {
          string strSQL = @"INSERT INTO Flaechendarstellung (IDNr, Standstatus, Farbe, Schraffur) VALUES ";
          // The colour is concatenated as a number, and state and hatch bind to the two '?' in
          // that order. Parameters are cleared first for the same reason as in ConvertFeatures.
          strSQL += "(0,?," + oArea._iColor.ToString() + ",?)";
          odbcCmdCol.CommandText = strSQL;
          odbcCmdCol.Parameters.Clear();
          AddParameter(odbcCmdCol, oArea._strState);
          AddParameter(odbcCmdCol, oArea._strHatch);
          odbcCmdCol.ExecuteNonQuery();
        }
        foreach (int nIDNr in fairAreas.Keys)
        {
          LinkedList<AreaOptions> list = fairAreas[nIDNr];
          foreach (AreaOptions oArea in list)
          {
            string strSQL = @"INSERT INTO Flaechendarstellung (IDNr, Standstatus, Farbe, Schraffur) VALUES ";
            strSQL += "(" + nIDNr.ToString() + ",?," + oArea._iColor.ToString() + ",?)";
            odbcCmdCol.CommandText = strSQL;
            odbcCmdCol.Parameters.Clear();
            AddParameter(odbcCmdCol, oArea._strState);
            AddParameter(odbcCmdCol, oArea._strHatch);
            odbcCmdCol.ExecuteNonQuery();
          }
        }
      }
    }

    // convert Messedaten/Veranstaltungen/*.mdbs
    private void convertFairDataBases()
    {
      // convert *.mdbs
      OdbcCommand odbcCmdCol = _oDB._oConnection.CreateCommand();
      // Each fair's Messecode names a connection to its own database. A FairDB is constructed on
      // each connection and not kept.
      odbcCmdCol.CommandText = "SELECT Messecode FROM \"Veranstaltung Allgemeine Daten\"";
      OdbcDataReader readerCol = odbcCmdCol.ExecuteReader();
      while (readerCol.Read())
      {
        string strCode = readerCol.GetString(0);
        ODBCConnectionFair oConDB = new ODBCConnectionFair(strCode);
        new FairDB(oConDB);
      }

      // convert template
      string strMessecode = @"AuftragsDb_Tpl";
      // The template connection is marked with AsTemplate before its FairDB is constructed.
      ODBCConnectionFair oConnection = new ODBCConnectionFair(strMessecode);
      oConnection.AsTemplate = true;
      new FairDB(oConnection);
    }

    /// <summary>
    /// Returns the column value, or d when the column is NULL. Callers unbox the result, so d must
    /// have the type the column otherwise returns: 0 for int, false for bool, "" for string.
    /// </summary>
    object GetValue(OdbcDataReader reader, int i, object d)
    {
      if (!reader.IsDBNull(i))
        return reader.GetValue(i);
      else return d;
    }
  }
}
