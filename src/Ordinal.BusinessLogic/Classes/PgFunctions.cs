using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace Ordinal.Classes
{
    /// <summary>
    /// Base for data access over the bsConn connection; subclasses supply bsConn and, for the
    /// table-bound PgInsert and PgUpdate overloads, TableName with arrField and arrType as parallel
    /// arrays whose index i describes the same column.
    /// </summary>
    public abstract class PgFunctions
    {
        protected NpgsqlConnection bsConn;
        /// <summary>
        /// Only the Pg* insert, update and delete methods prefix table names with this schema;
        /// Find, the D* helpers and GetTable use the table name exactly as passed.
        /// </summary>
        protected const string SCHEMAS = "current.";
        protected string TableName;
        protected string[] arrField;
        protected NpgsqlDbType[] arrType;

        /// <summary>
        /// An empty pSelectString reads the whole table. The DataTable is named pTable in upper
        /// case, so callers look it up as ds.Tables["ORDERS"] when pTable is "orders".
        /// </summary>
        public DataSet GetTable(string pTable, string pSelectString)
        {
            string strSql = "";
            if (pSelectString != "")
                strSql = pSelectString;
            else
                strSql = "SELECT * FROM " + pTable;
            var nSql = new NpgsqlCommand(strSql, bsConn);
            var npDa = new NpgsqlDataAdapter(nSql);
            var ds = new DataSet();
            npDa.Fill(ds, pTable.ToUpper());
            return ds;
        }

        /// <summary>
        ///     Finds a value in table by given field and search criteria.
        /// </summary>
        public object Find(string field, string table, string criteria)
        {
            // A null criteria returns null without querying. An empty criteria drops the WHERE
            // clause, giving the field from the first row of the whole table.
            if (criteria == null)
                return null;
            string selectStatement = "SELECT " + field + " FROM " + table;
            if (criteria != "")
            {
                selectStatement += " WHERE " + criteria + " ";
            }
            // field is both the select list and the reader column name, so it must be a plain
            // column name or an alias the result column carries.
            return GetOneValue(selectStatement, field);
        }

        /// <summary>		
        ///     Get a single value using the supplied select statement and return the value requested.
        /// </summary>
        /// <param name="selectStatement" type="String">
        ///     Select to get data from.
        /// </param>
        /// <param name="field" type="String">
        ///     Name of value to retreive.
        /// </param>
        /// <returns>
        ///     Value retrevieved.
        /// </returns>
        public object GetOneValue(string selectStatement, string field)
        {
            // Returns null when the query yields no rows and DBNull.Value when the first row holds
            // SQL NULL. Rows after the first are never read.
            object oValue = null;
            NpgsqlDataReader dr = null;
            try
            {
                var nSQL = new NpgsqlCommand(selectStatement, bsConn);
                dr = nSQL.ExecuteReader();
                if (dr.Read())
                    oValue = dr[field];
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                // The reader is closed before rethrowing because Npgsql allows only one open
                // reader per connection, and a leftover reader would make the next command on
                // bsConn fail.
                dr?.Close();
                throw ex;
            }
            return oValue;
        }

        /// <summary>
        /// Returns an empty list when no rows match and null when the query throws. PgMax and DMin
        /// rely on that difference.
        /// </summary>
        public ArrayList GetMultValues(string selectStatement, string field)
        {
            var a = new ArrayList();
            NpgsqlDataReader dr = null;
            try
            {
                var nSQL = new NpgsqlCommand(selectStatement, bsConn);
                dr = nSQL.ExecuteReader();
                while (dr.Read())
                {
                    a.Add(dr[field]);
                }
                dr.Close();
            }
            catch
            {
                dr?.Close();
                return null;
            }
            return a;
        }

        /// <summary>
        ///     GetOneRow trả về 1 array chứa các field-value của một row dựa trên từ khóa select statement đưa vào
        ///     - Chỉ lấy đầu tiên, nếu select statement trả về nhiều record thì sẽ chỉ lấy record đầu tiên.
        /// </summary>
        /// <param name="selectStatement"></param>
        /// <returns></returns>
        public ArrayList GetOneRow(string selectStatement)
        {
            var a = new ArrayList();
            try
            {
                var nSQL = new NpgsqlCommand(selectStatement, bsConn);
                var npDa = new NpgsqlDataAdapter(nSQL);
                var dt = new DataTable();
                npDa.Fill(dt);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    a.Add(dt.Rows[0][i]);
                }
            }
            catch
            {
                return null;
            }
            return a;
        }

        /// <summary>
        /// field names both the column and the bound parameter, and criteria is always bound as
        /// varchar.
        /// </summary>
        public ArrayList GetOneRow(string selectStatement, string field, string criteria)
        {
            var a = new ArrayList();
            try
            {
                // The WHERE clause is appended, so selectStatement must end before any WHERE or
                // ORDER BY. "SELECT * FROM t" with field "code" becomes "SELECT * FROM t WHERE
                // code=:code".
                selectStatement = selectStatement + " WHERE " + field + "=:" + field;
                var nSQL = new NpgsqlCommand(selectStatement, bsConn);
                nSQL.Parameters.Add(new NpgsqlParameter(field, NpgsqlDbType.Varchar)).Value = criteria;
                var npDa = new NpgsqlDataAdapter(nSQL);
                var dt = new DataTable();
                npDa.Fill(dt);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    a.Add(dt.Rows[0][i]);
                }
            }
            catch
            {
                return null;
            }
            return a;
        }

        /// <summary>
        ///     Return a single rows and columns as a Hashtable.
        /// </summary>
        /// <param name="selectStatement" type="string">
        ///     Select statement returning a single row to copy into a Hash.
        /// </param>
        /// <returns name="a">
        ///     Hash of field-vaues.
        /// </returns>
        public Hashtable GetOneRowH(string selectStatement)
        {
            var a = new Hashtable();
            try
            {
                var nSql = new NpgsqlCommand(selectStatement, bsConn);
                var da = new NpgsqlDataAdapter();
                da.SelectCommand = nSql;
                var dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        a.Add(dt.Columns[i].ColumnName, dt.Rows[0][i]);
                    }
                }
                else
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        a.Add(dt.Columns[i].ColumnName, "");
                    }
                }
            }
            catch
            {
                return null;
            }
            return a;
        }

        /// <summary>
        /// Same as the single-argument overload, but it runs inside pTrans so it sees rows that
        /// transaction has written and not yet committed.
        /// </summary>
        public Hashtable GetOneRowH(string selectStatement, NpgsqlTransaction pTrans)
        {
            var a = new Hashtable();
            try
            {
                var nSql = new NpgsqlCommand(selectStatement, bsConn);
                var da = new NpgsqlDataAdapter();
                da.SelectCommand = nSql;
                nSql.Transaction = pTrans;
                var dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        a.Add(dt.Columns[i].ColumnName, dt.Rows[0][i]);
                    }
                }
                else
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        a.Add(dt.Columns[i].ColumnName, "");
                    }
                }
            }
            catch
            {
                return null;
            }
            return a;
        }

        /// <summary>
        ///     Return a single rows and columns as a Hashtable.
        /// </summary>
        /// <param name="selectStatement" type="string">
        ///     Select statement returning a single row to copy into a Hash.
        /// </param>
        /// <returns name="a">
        ///     Hash of field-vaues.
        /// </returns>
        public Hashtable GetOneRowH(string selectStatement, string field, string value)
        {
            var a = new Hashtable();
            try
            {
                selectStatement = selectStatement + " WHERE " + field + "=:" + field;
                var nSql = new NpgsqlCommand(selectStatement, bsConn);
                nSql.Parameters.Add(new NpgsqlParameter(field, NpgsqlDbType.Varchar)).Value = value;
                var npDa = new NpgsqlDataAdapter(nSql);
                var dt = new DataTable();
                npDa.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        a.Add(dt.Columns[i].ColumnName, dt.Rows[0][i]);
                    }
                }
                else
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        a.Add(dt.Columns[i].ColumnName, "");
                    }
                }
            }
            catch
            {
                return null;
            }
            return a;
        }

        /// <summary>	
        ///     Find another value in table and return a 1-column ArrayList.
        /// </summary>
        /// <param name="field" type="String">
        ///     Name of value to be returned.
        /// </param>
        /// <param name="table" type="string">
        ///     Name of table to find value in.
        /// </param>
        /// <returns>
        ///     ArrayList holding results from table.
        /// </returns>
        public ArrayList FindMult(string field, string table)
        {
            // No WHERE and no ORDER BY, so every row comes back in whatever order the server
            // returns.
            var selectStatement = "SELECT " + field + " FROM " + table;
            return GetMultValues(selectStatement, field);
        }

        /// <summary>
        ///     Find the values of a field in table filtered by criteria.
        /// </summary>
        /// <param name="field" type="String">
        ///     Name of field to be located and value returned.
        /// </param>
        /// <param name="table" type="String">
        ///     Name of table to find value in.
        /// </param>
        /// <param name="criteria" type="String">
        ///     SQL "WHERE" clause.
        /// </param>
        /// <returns>
        ///     ArrayList holding results from table, or null if criteria is null.
        /// </returns>
        public ArrayList FindMult(string field, string table, string criteria)
        {
            if (criteria == null)
                return null;
            var selectStatement = "SELECT " + field + " FROM " + table + " WHERE (" + criteria + ")";
            return GetMultValues(selectStatement, field);
        }

        /// <summary>
        ///     Find the values of a field in table filtered by criteria and sorted by sortField.
        /// </summary>
        /// <param name="field" type="String">
        ///     Name of field to be located and value returned.
        /// </param>
        /// <param name="table" type="String">
        ///     Name of table to find value in.
        /// </param>
        /// <param name="criteria" type="String">
        ///     SQL "WHERE" clause.
        /// </param>
        /// <returns>
        ///     ArrayList holding results from table, or null if criteria is null.
        /// </returns>
        public ArrayList FindMult(string field, string table, string criteria, string sortField)
        {
            if (criteria == null)
                return null;
            var selectStatement = "SELECT " + field + " FROM " + table + " WHERE (" + criteria + ") ORDER BY " +
                                  sortField;
            return GetMultValues(selectStatement, field);
        }

        /// <summary>		
        ///     Find the value from the table based on id
        /// </summary>
        /// <param name="Field" type="string">
        ///     Name of value to be returned.
        /// </param>
        /// <param name="Table" type="string">
        ///     Name of table to find value in.
        /// </param>
        /// <param name="PrimaryKey" type="Guid">
        ///     Primary Key of value to be located in Table.
        /// </param>
        /// <returns>
        ///     Value of find, or null if not found.
        /// </returns>
        public object DLookup(string field, string table, Guid primaryKey)
        {
            if (primaryKey.Equals(null))
                return null;
            // The key column comes from GetKeyField, and the Guid is written in its hyphenated
            // form inside quotes, which PostgreSQL casts to the key's type.
            var selectStatement = "SELECT " + field + " FROM " + table + " WHERE (" + GetKeyField(table) + " = '" +
                                  primaryKey + "')";
            return GetOneValue(selectStatement, field);
        }

        /// <summary>		
        ///     DMaxLookup search for the maximum valus in the field.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for maximum value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <returns name="maxValue" type="Decimal">
        ///     The max value found or -1
        /// </returns>
        public double PgMax(string field, string table)
        {
            return PgMax(field, table, null);
        }

        /// <summary>
        ///     DMaxLookup search for the maximum valus in the field using criteria.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for maximum value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <param name="criteria" type="string">
        ///     Where clause filter on the data.
        /// </param>
        /// <returns name="maxValue" type="Decimal">
        ///     The max value found or -1
        /// </returns>
        public double PgMax(string field, string table, string criteria)
        {
            var retVal = -1d;
            // If the top value cannot be parsed, TryParse sets retVal to 0 instead of leaving -1.
            // PostgreSQL sorts NULLs first in DESC, so a NULL in the column gives DBNull, whose
            // ToString is "", and the method returns 0.
            var a = PgMax(field, table, criteria, 1, field);
            if (a == null)
                return retVal;
            if (a.Count > 0)
                double.TryParse(a[0].ToString(), out retVal);
            return retVal;
        }

        /// <summary>
        /// Returns the howMany top values. PgMax("price","items","cat=1",3,"price") runs " SELECT
        /// price FROM items WHERE cat=1 ORDER BY price DESC LIMIT 3".
        /// </summary>
        public ArrayList PgMax(string field, string table, string criteria, int howMany, string orderField)
        {
            var strQuery = " SELECT " + field + " FROM " + table;
            if (criteria != null)
                strQuery = strQuery + " WHERE " + criteria;
            strQuery = strQuery + " ORDER BY " + orderField + " DESC";
            strQuery = strQuery + " LIMIT " + howMany.ToString();
            return GetMultValues(strQuery, field);
        }

        /// <summary>		
        ///     DMinLookup search for the minimum valus in the field.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for minimum value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <returns name="Decimal">
        ///     The min value found or -1
        /// </returns>
        public double DMin(string field, string table)
        {
            return DMin(field, table, null);
        }

        /// <summary>
        ///     DMinLookup search for the minumim value in the field using criteria.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for minumim value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <param name="criteria" type="string">
        ///     Where clause filter on the data.
        /// </param>
        /// <returns name="Decimal">
        ///     The min value found or -1
        /// </returns>
        public double DMin(string field, string table, string criteria)
        {
            // As in PgMax, a value that cannot be parsed leaves minValue at 0, not -1. Ascending
            // order puts NULLs last, so NULLs matter only when every matching row is NULL.
            var minValue = -1d;
            var minimums = DMin(field, table, criteria, 1, field);
            if (minimums != null && minimums.Count > 0)
                double.TryParse(minimums[0].ToString(), out minValue);
            return minValue;
        }

        public ArrayList DMin(string field, string table, string criteria, int howMany, string orderField)
        {
            var strQuery = "SELECT " + field + " FROM " + table;
            if (criteria != null)
                strQuery = strQuery + " WHERE " + criteria;
            // Ascending order, so the smallest value comes first.
            strQuery = strQuery + " ORDER BY " + orderField + " LIMIT " + howMany;
            return GetMultValues(strQuery, field);
        }

        /// <summary>		
        ///     Return the guid of the first record in table as specified by Sort key if possible else it will be primary key of the table.
        /// </summary>
        /// <param name="Table" type="string">Name of table do look value for.</param>
        /// <returns name="">Guid value.</returns>
        public Guid DFirst(string table)
        {
            // A null field selects the primary key column. Throws if the table has no rows,
            // because DFirst(field, table, criteria) indexes element 0.
            return new Guid(DFirst(null, table, null).ToString());
        }

        /// <summary>		
        ///     Return the value of the specified column from the first record in table as specified by
        ///     Sort key if possible else it will be primary key of the table.
        /// </summary>
        /// <param name="Field" type="string">Name of field for find the value.</param>
        /// <param name="Table" type="string">Name of table do look value for.</param>
        /// <returns name="Value">Object value</returns>
        public object DFirst(string field, string table)
        {
            return DFirst(field, table, null);
        }

        /// <summary>		
        ///     Return the value of the specified column from the first record in table when fliter by
        ///     criteria as specified by Sort key if possible else it will be primary key of the table.
        /// </summary>
        /// <param name="Field" type="string">Name of field for find the value.</param>
        /// <param name="Table" type="string">Name of table do look value for.</param>
        /// <param name="Criteria" type="string">Name of the criteria used to filter table.</param>
        /// <returns name="Value">Object value</returns>
        public object DFirst(string field, string table, string criteria)
        {
            // Indexing [0] throws when no row matches or when GetMultValues returned null after a
            // failure.
            return DFirst(field, table, criteria, 1)[0];
        }

        /// <summary>
        ///     Return a list value of the specified column from the first records in table when fliter by
        ///     criteria as specified by Sort key if possible else it will be primary key of the table.
        /// </summary>
        /// <param name="Field" type="string">Name of field for find the value.</param>
        /// <param name="Table" type="string">Name of table do look value for.</param>
        /// <param name="Criteria" type="string">Name of the criteria used to filter table.</param>
        /// <param name="HowMany" type="int">How many record do look value for.</param>
        /// <returns name="Value">List of object value</returns>
        public ArrayList DFirst(string field, string table, string criteria, int howMany)
        {
            // A null field means the table's primary key column, found through GetKeyField.
            if (field == null)
                field = GetKeyField(table);
            var strQuery = "SELECT " + field + " FROM " + table;
            if (criteria != null)
                strQuery = strQuery + " WHERE " + criteria;
            return GetMultValues(strQuery + " LIMIT " + howMany, field);
        }

        /// <summary>
        ///     Return the guid of the last record in table as specified by Sort key if possible else it will be primary key of the table.
        /// </summary>
        /// <param name="Table" type="string">Name of table do look value for.</param>
        /// <returns name="">Guid value.</returns>
        public Guid DLast(string table)
        {
            return new Guid(DLast(null, table, null).ToString());
        }

        public object DLast(string field, string table)
        {
            return DLast(field, table, null);
        }

        public object DLast(string field, string table, string criteria)
        {
            return DLast(field, table, criteria, 1)[0];
        }

        public ArrayList DLast(string field, string table, string criteria, int howMany)
        {
            if (field == null)
                field = GetKeyField(table);
            var strQuery = "SELECT " + field + " FROM " + table;
            if (criteria != null)
                strQuery = strQuery + " WHERE " + criteria;
            // Order is always by the AutoNumber column regardless of field, so the table must have
            // that column.
            strQuery += " ORDER BY AutoNumber DESC LIMIT " + howMany;
            return GetMultValues(strQuery, field);
        }

        /// <summary>		
        ///     DSum search for the sum valus in the field.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for sum value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <returns name="Decimal">
        ///     Sum value
        /// </returns>
        public double DSum(string field, string table)
        {
            return DSum(field, table, null);
        }

        /// <summary>
        ///     DSum search for the sum value in the field using criteria.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for sum value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <param name="criteria" type="string">
        ///     Where clause filter on the data.
        /// </param>
        /// <returns name="Decimal">
        ///     Sum value
        /// </returns>
        public double DSum(string field, string table, string criteria)
        {
            // COALESCE turns the NULL that SUM returns for no rows or all-NULL rows into 0, so
            // Parse always gets a number. Both ToString and Parse use the current culture, so they
            // agree.
            var selectStatement = "SELECT COALESCE(SUM(" + field + "),0) AS SumField FROM " + table;
            if (criteria != null)
                selectStatement = selectStatement + " WHERE " + criteria;
            return double.Parse(GetOneValue(selectStatement, "SumField").ToString());
        }

        /// <summary>		
        ///     DAverage search for the average value in the field.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for average value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <returns name="Decimal">
        ///     Average value
        /// </returns>
        public double DAverage(string field, string table)
        {
            return DAverage(field, table, null);
        }

        /// <summary>
        ///     DAverage search for the average value in the field using criteria.
        /// </summary>
        /// <param name="field" type="string">
        ///     Field to search for average value.
        /// </param>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <param name="criteria" type="string">
        ///     Where clause filter on the data.
        /// </param>
        /// <returns name="double">
        ///     Average value
        /// </returns>
        public double DAverage(string field, string table, string criteria)
        {
            // COALESCE makes an empty or all-NULL set average to 0 instead of NULL.
            var selectStatement = "SELECT COALESCE(AVG(" + field + "),0) AS AvgField FROM " + table;
            if (criteria != null)
                selectStatement = selectStatement + " WHERE " + criteria;
            return double.Parse(GetOneValue(selectStatement, "AvgField").ToString());
        }

        /// <summary>		
        ///     DCount search for the number of record in the table.
        /// </summary>
        /// <param name="table" type="string">
        ///     Table that data resides in.
        /// </param>
        /// <returns name="">
        ///     Number of record in the table
        /// </returns>
        public int DCount(string table)
        {
            return DCount("*", table, null);
        }

        public int DCount(string field, string table)
        {
            return DCount(field, table, null);
        }

        /// <summary>
        ///     DCount search for the number of value in the field using criteria.
        /// </summary>
        /// <param name="field" type="string">Field to search for number of value.</param>
        /// <param name="table" type="string">Table that data resides in.</param>
        /// <param name="criteria" type="string">Where clause filter on the data.</param>
        /// <returns name="int">Number of value in the field</returns>
        public int DCount(string field, string table, string criteria)
        {
            var selectStatement = "SELECT COUNT(" + field + ") AS CountField FROM " + table;
            if (criteria != null)
                selectStatement = selectStatement + " WHERE " + criteria;
            return int.Parse(GetOneValue(selectStatement, "CountField").ToString());
        }

        /// <summary>
        /// newValue is pasted in as SQL text, so a string must carry its own quotes, for example
        /// "'abc'", while "price + 1" is an expression. A null criteria updates every row. Returns
        /// the number of rows affected.
        /// </summary>
        public int DUpdate(string field, string table, string criteria, string newValue)
        {
            var retVal = -1;
            string updateStatement = "UPDATE " + table + " SET " + field + " = " + newValue;
            if (criteria != null)
                updateStatement = updateStatement + " WHERE (" + criteria + ")";
            try
            {
                var nSQL = new NpgsqlCommand(updateStatement, bsConn);
                retVal = nSQL.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// values[i] belongs to arrField[i], and the lengths must match or the method returns false
        /// without running. The key column, matched case-insensitively, is left out of SET, but its
        /// value still binds the WHERE parameter. Other failures throw.
        /// </summary>
        public bool PgUpdate(string pKeyUpdate, object[] values)
        {
            try
            {
                if (arrField.Length != values.Length)
                    return false;

                var SegUpdate = "";
                for (int i = 0; i < arrField.Length; i++)
                {
                    if (arrField[i].ToUpper() == pKeyUpdate.ToUpper())
                    {
                        continue;
                    }
                    else
                    {
                        if (SegUpdate == "")
                        {
                            SegUpdate = arrField[i] + " = :" + arrField[i];
                        }
                        else
                        {
                            SegUpdate = SegUpdate + "," + arrField[i] + " = :" + arrField[i];
                        }
                    }
                }

                var SqlUpdate = "update " + SCHEMAS + TableName + " set " + SegUpdate + " where " + pKeyUpdate +
                                " = :" + pKeyUpdate;
                var nSqlUp = new NpgsqlCommand(SqlUpdate, bsConn);
                for (var j = 0; j < arrField.Length; j++)
                {
                    nSqlUp.Parameters.Add(":" + arrField[j], arrType[j]).Value = values[j];
                }
                nSqlUp.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same as the table-bound overload but with explicit arrays and no length check.
        /// fieldsname, pType and values must line up by index, and any shorter array throws.
        /// </summary>
        public bool PgUpdate(string pTableName, string pKeyUpdate, string[] fieldsname, NpgsqlDbType[] pType,
            object[] values)
        {
            try
            {
                string segUpdate = "";
                for (int i = 0; i < fieldsname.Length; i++)
                {
                    if (fieldsname[i].ToUpper() == pKeyUpdate.ToUpper())
                    {
                        continue;
                    }
                    else
                    {
                        if (segUpdate == "")
                        {
                            segUpdate = fieldsname[i] + " = :" + fieldsname[i];
                        }
                        else
                        {
                            segUpdate = segUpdate + "," + fieldsname[i] + " = :" + fieldsname[i];
                        }
                    }
                }
                var sqlUpdate = "update " + SCHEMAS + pTableName + " set " + segUpdate + " where " + pKeyUpdate +
                                " = :" + pKeyUpdate;
                var nSqlUp = new NpgsqlCommand(sqlUpdate, bsConn);

                for (int i = 0; i < fieldsname.Length; i++)
                {
                    nSqlUp.Parameters.Add(":" + fieldsname[i], pType[i]).Value = values[i];
                }
                nSqlUp.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each pKeyUpdate[i] must equal fieldsname[i] ignoring case, so the keys lead fieldsname
        /// in the same order, otherwise it returns false without running. Keys {"a","b"} with
        /// fields {"a","b","c"} give "set a = :a,b = :b,c = :c where a = :a and b = :b", so key
        /// columns are reassigned their own values.
        /// </summary>
        public bool PgUpdate(string pTableName, string[] pKeyUpdate, string[] fieldsname, NpgsqlDbType[] pType,
            object[] values, NpgsqlTransaction pTrans)
        {
            try
            {
                string segCondition = "";

                for (var i = 0; i < pKeyUpdate.Length; i++)
                {
                    if (fieldsname[i].ToUpper() == pKeyUpdate[i].ToUpper())
                    {
                        if (segCondition == "")
                        {
                            segCondition = pKeyUpdate[i] + " = :" + pKeyUpdate[i];
                        }
                        else
                        {
                            segCondition = segCondition + " and " + pKeyUpdate[i] + " = :" + pKeyUpdate[i];
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                var segUpdate = "";
                for (var i = 0; i < fieldsname.Length; i++)
                {
                    if (segUpdate == "")
                    {
                        segUpdate = fieldsname[i] + " = :" + fieldsname[i];
                    }
                    else
                    {
                        segUpdate = segUpdate + "," + fieldsname[i] + " = :" + fieldsname[i];
                    }
                }

                var SqlUpdate = "update " + SCHEMAS + pTableName + " set " + segUpdate + " where " + segCondition;
                var nSqlUp = new NpgsqlCommand(SqlUpdate, bsConn);

                for (int i = 0; i < fieldsname.Length; i++)
                {
                    nSqlUp.Parameters.Add(":" + fieldsname[i], pType[i]).Value = values[i];
                }
                nSqlUp.Transaction = pTrans;
                nSqlUp.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls the stored procedure with parameters added in array order under the names given.
        /// fieldsname, pType and values must line up by index.
        /// </summary>
        public bool PgUpdateStore(string nameStoreProcedure, string[] fieldsname, NpgsqlDbType[] pType,
            object[] values, NpgsqlTransaction pTrans)
        {
            try
            {
                var cm = bsConn.CreateCommand();
                cm.CommandText = nameStoreProcedure;
                cm.CommandType = CommandType.StoredProcedure;

                for (int i = 0; i < fieldsname.Length; i++)
                {
                    cm.Parameters.Add(fieldsname[i], pType[i]).Value = values[i];
                }
                cm.Transaction = pTrans;
                cm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     Insert the data to database return the type is
        ///     - Guid: insert thành công, trả về ID của record mới insert.
        ///     - .Empty: fail.
        /// </summary>
        /// <returns>The PK of the new record inserted or Guid.Empty in case of fail</returns>
        public Guid DBInsert(string[] fieldNames, string table, object[] values, Guid userID)
        {
            var result = -1;
            var insertCmd = new NpgsqlCommand { Connection = bsConn };

            if (fieldNames.Length != values.Length)
                return Guid.Empty;

            var iField = "";
            var iValue = "";

            for (var i = 0; i < fieldNames.Length; i++)
            {
                if (fieldNames[i] != "[User]" && fieldNames[i] != "RegDate")
                {
                    iField = iField + fieldNames[i] + ", ";
                    // Parameter names keep the original index, so skipped fields leave gaps.
                    // Fields {"A","RegDate","B"} give ":p0, :p2".
                    iValue = iValue + ":p" + i + ", ";
                    insertCmd.Parameters.AddWithValue("p" + i, values[i]);
                }
            }

            // Double quotes are required because user is a reserved word in PostgreSQL.
            iField = iField + "\"User\"";
            iValue = iValue + "'" + userID.ToString() + "'";

            string sqlStatement = "INSERT INTO " + table + " (" + iField + ") VALUES (" + iValue + ")";

            try
            {
                insertCmd.CommandText = sqlStatement;
                result = insertCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message + "\nInsert Command was: " + sqlStatement);
            }

            // Exactly one affected row is treated as success. The key is fetched in a separate
            // query after the insert.
            if (result == 1)
                return DLast(table);

            return Guid.Empty;
        }

        /// <summary>
        /// Inserts every column in arrField, key included, into SCHEMAS + TableName. values must
        /// match arrField in length and order, or it returns false.
        /// </summary>
        public bool PgInsert(object[] values)
        {
            try
            {
                if (arrField.Length != values.Length)
                    return false;

                var SegField = "";
                var SegParam = "";
                for (int i = 0; i < arrField.Length; i++)
                {
                    if (i == 0)
                    {
                        SegField = arrField[i];
                        SegParam = ":" + arrField[i];
                    }
                    else
                    {
                        SegField = SegField + "," + arrField[i];
                        SegParam = SegParam + ",:" + arrField[i];
                    }
                }

                var SqlInsert = "insert into " + SCHEMAS + TableName + "(" + SegField + ") values (" + SegParam + ")";
                var nSqlIn = new NpgsqlCommand(SqlInsert, bsConn);
                for (var j = 0; j < arrField.Length; j++)
                {
                    nSqlIn.Parameters.Add(":" + arrField[j], arrType[j]).Value = values[j];
                }
                nSqlIn.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool PgInsert(string table, string[] fieldNames, NpgsqlDbType[] fieldTypes, object[] values)
        {
            try
            {
                if (fieldNames.Length != values.Length)
                    return false;

                var segField = "";
                var segParam = "";
                for (int i = 0; i < fieldNames.Length; i++)
                {
                    if (i == 0)
                    {
                        segField = fieldNames[i];
                        segParam = ":" + fieldNames[i];
                    }
                    else
                    {
                        segField = segField + "," + fieldNames[i];
                        segParam = segParam + ",:" + fieldNames[i];
                    }
                }

                var sqlInsert = "insert into " + SCHEMAS + table + "(" + segField + ") values (" + segParam + ")";
                var nSqlIn = new NpgsqlCommand(sqlInsert, bsConn);
                for (var j = 0; j < fieldNames.Length; j++)
                {
                    nSqlIn.Parameters.Add(":" + fieldNames[j], fieldTypes[j]).Value = values[j];
                }
                nSqlIn.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// No length check here, so a shorter fieldTypes or values array throws. Runs inside
        /// pTrans.
        /// </summary>
        public bool PgInsert(string table, string[] fieldNames, NpgsqlDbType[] fieldTypes, object[] values,
            NpgsqlTransaction pTrans)
        {
            try
            {
                var segField = "";
                var segParam = "";
                for (int i = 0; i < fieldNames.Length; i++)
                {
                    if (i == 0)
                    {
                        segField = fieldNames[i];
                        segParam = ":" + fieldNames[i];
                    }
                    else
                    {
                        segField = segField + "," + fieldNames[i];
                        segParam = segParam + ",:" + fieldNames[i];
                    }
                }

                var sqlInsert = "insert into " + SCHEMAS + table + "(" + segField + ") values (" + segParam + ")";
                var nSqlIn = new NpgsqlCommand(sqlInsert, bsConn);
                for (int i = 0; i < fieldNames.Length; i++)
                {
                    nSqlIn.Parameters.Add(":" + fieldNames[i], fieldTypes[i]).Value = values[i];
                }
                nSqlIn.Transaction = pTrans;
                nSqlIn.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parameters are added in array order under the names given, and the procedure runs inside
        /// pTrans.
        /// </summary>
        public bool PgInsertStore(string nameStoreProcedure, string[] fieldNames, NpgsqlDbType[] fieldTypes,
            object[] values, NpgsqlTransaction pTrans)
        {
            try
            {
                var cm = bsConn.CreateCommand();
                cm.CommandText = nameStoreProcedure;
                cm.CommandType = CommandType.StoredProcedure;

                for (int i = 0; i < fieldNames.Length; i++)
                {
                    cm.Parameters.Add(fieldNames[i], fieldTypes[i]).Value = values[i];
                }
                cm.Transaction = pTrans;
                cm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>		
        ///     Xóa một record theo giá trị Primary Key
        /// </summary>
        /// <param name="primaryKey" type="System.Guid">Kiểu Guid của giá trị VOUCHER</param>
        /// <param name="table" type="System.String">Tên của bảng chứa field cần xóa</param>
        /// <returns></returns>
        /// - 1 thì xóa thành công
        public int DBDelete(Guid primaryKey, string table)
        {
            var result = -1;
            if (String.IsNullOrEmpty(table))
                return result;
            NpgsqlCommand deleteCmd = null;
            // opened is true when the connection was not open on entry. Only then does this method
            // open it and close it again in finally, so an already-open connection stays open.
            var opened = bsConn.State != ConnectionState.Open;
            var deleteStatement = "DELETE FROM " + table + " WHERE " + GetKeyField(table) + " = '" +
                                  primaryKey.ToString() + "'";
            try
            {
                deleteCmd = new NpgsqlCommand(deleteStatement, bsConn);
                if (opened) bsConn.Open();
                result = deleteCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (opened) bsConn.Close();
            }
            return result;
        }

        /// <summary>
        ///     Xóa nhiều record theo danh sách các giá trị Primary Key
        /// </summary>
        /// <param name="primaryKeys">Danh sách các giá trị primary key</param>
        /// <param name="table">Tên của bảng chứa field</param>
        /// <returns> Số lượng record đã xóa</returns>
        public int DBDelete(Guid[] primaryKeys, string table)
        {
            // An empty array returns -1 without querying, and a null array throws.
            var result = -1;
            if (primaryKeys.Length < 1 || String.IsNullOrEmpty(table))
                return result;
            NpgsqlCommand deleteCmd = null;
            var opened = bsConn.State != ConnectionState.Open;

            string keyField = GetKeyField(table);
            string deleteStatement = "DELETE FROM " + table + " WHERE";

            foreach (Guid id in primaryKeys)
                deleteStatement += " (" + keyField + " = '" + id.ToString() + "') OR";
            // Drops the trailing " OR" (3 characters). Two ids give "DELETE FROM t WHERE (k =
            // 'id1') OR (k = 'id2')".
            deleteStatement = deleteStatement.Substring(0, deleteStatement.Length - 3);

            try
            {
                deleteCmd = new NpgsqlCommand(deleteStatement, bsConn);
                if (opened) bsConn.Open();
                result = deleteCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (opened) bsConn.Close();
            }
            return result;
        }

        /// <summary>
        ///     Xóa nhiều các record theo số điều kiện
        /// </summary>
        /// <param name="criteria">Điều kiện để thực hiện xóa</param>
        /// <param name="table">Tên của bảng chứa field</param>
        /// <returns> Số lượng record đã xóa</returns>
        public int DBDelete(string criteria, string table)
        {
            // An empty criteria returns -1, so this overload never runs a DELETE without a WHERE.
            var result = -1;
            if (String.IsNullOrEmpty(criteria) || String.IsNullOrEmpty(table))
                return result;
            NpgsqlCommand deleteCmd = null;
            var opened = bsConn.State != ConnectionState.Open;
            string deleteStatement = "DELETE FROM " + table + " WHERE " + criteria;
            try
            {
                deleteCmd = new NpgsqlCommand(deleteStatement, bsConn);
                if (opened) bsConn.Open();
                result = deleteCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (opened) bsConn.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns true even when no row matched. Errors are rethrown.
        /// </summary>
        public bool PgDelete(string field, string table, string valueDelete)
        {
            var returnVal = false;
            // Doubling single quotes keeps the value inside the literal, so O'Brien becomes
            // 'O''Brien'. A null value concatenates as empty, matching rows equal to '' and never
            // NULL rows.
            var safeValue = valueDelete == null ? null : valueDelete.Replace("'", "''");
            var SqlDelete = "DELETE FROM " + SCHEMAS + table + " WHERE " + field + " = '" + safeValue + "'";
            NpgsqlCommand nSqlDel;
            try
            {
                nSqlDel = new NpgsqlCommand(SqlDelete, bsConn);
                nSqlDel.ExecuteNonQuery();
                returnVal = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnVal;
        }

        /// <summary>
        /// Same as the non-transactional overload, run inside pTrans.
        /// </summary>
        public bool PgDelete(string field, string table, string valueDelete, NpgsqlTransaction pTrans)
        {
            var returnVal = false;
            var safeValue = valueDelete == null ? null : valueDelete.Replace("'", "''");
            var sqlDelete = "DELETE FROM " + SCHEMAS + table + " WHERE " + field + " = '" + safeValue + "'";
            NpgsqlCommand nSqlDel;
            try
            {
                nSqlDel = new NpgsqlCommand(sqlDelete, bsConn);
                nSqlDel.Transaction = pTrans;
                nSqlDel.ExecuteNonQuery();
                returnVal = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnVal;
        }

        /// <summary>
        /// Reads the primary key column from pg_index. The regclass cast resolves an unqualified
        /// name through the search_path and throws for an unknown table. Only the first column of a
        /// composite key is returned, and a table with no primary key throws on ToString of null.
        /// </summary>
        public string GetKeyField(string tableName)
        {
            return
                GetOneValue(
                    "(SELECT a.attname AS COLUMN_NAME FROM pg_index AS i INNER JOIN pg_attribute AS a ON a.attrelid = i.indrelid AND a.attnum = ANY(i.indkey) WHERE i.indisprimary AND (i.indrelid = '" +
                    tableName + "'::regclass))", "COLUMN_NAME").ToString();
        }

        /// <summary>		
        ///     Execute a SQL Statement and return a list of Dictionary
        /// </summary>
        /// <param name="commandText">SQL Command Text</param>     		
        public ArrayList ExecuteReaderQuery(string commandText)
        {
            var results = new ArrayList();
            var opened = bsConn.State != ConnectionState.Open;
            try
            {
                var nSqlIn = new NpgsqlCommand(commandText, bsConn);
                if (opened) bsConn.Open();

                NpgsqlDataReader nKetQua;
                // When this method opened the connection, CloseConnection makes closing the reader
                // close the connection too, restoring the state found on entry.
                nKetQua = nSqlIn.ExecuteReader(opened ? CommandBehavior.CloseConnection : CommandBehavior.Default);
                while (nKetQua.Read())
                {
                    var dictEntry = new Dictionary<string, string>(nKetQua.FieldCount);
                    for (int i = 0; i < nKetQua.FieldCount; i++)
                        dictEntry.Add(nKetQua.GetName(i), nKetQua[i].ToString());
                    results.Add(dictEntry);
                }
                nKetQua.Close();
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return results;
        }

        /// <summary>		
        ///     Execute a SQL Statement
        /// </summary>
        /// <param name="commandText">SQL Command Text</param>     		
        /// <returns></returns>
        /// - Trả về số lượng record bị tác động bỏi câu lệnh
        public int ExecuteNonReader(string commandText)
        {
            var result = -1;
            if (String.IsNullOrEmpty(commandText))
                return result;
            var opened = bsConn.State != ConnectionState.Open;
            try
            {
                var nSqlIn = new NpgsqlCommand(commandText, bsConn);
                if (opened) bsConn.Open();
                result = nSqlIn.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (opened) bsConn.Close();
            }
            return result;
        }
    }
}
