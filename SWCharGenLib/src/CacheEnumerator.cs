/*
 * Walks the rows of a SQL Server Compact result set supplied by a CacheList and turns each row
 * into a cache item. The constructor creates a connection and calls Reset, which asks the list for
 * a result set over that connection. MoveNext advances the set, and Current builds an item from
 * the row's key bytes, name and timestamp. One lock guards every use of the result set. Exceptions
 * are swallowed, so failures show up as false from MoveNext or null from Current.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Data.SqlServerCe;

namespace SWCharGen
{
  public class CacheEnumerator<T, D> : System.Collections.Generic.IEnumerator<T>
    where T : CacheItem, new()
    where D : CacheItemDisplay, new()
  {
    /// <summary>
    /// Shared by Dispose, Reset, MoveNext and Current, so that no two of them touch the connection
    /// or result set at once.
    /// </summary>
    private object LockObj = new object();
    private SqlCeConnection sqlConnection;
    private SqlCeResultSet sqlResEnum;

    private CacheList<T, D> theList;

    public CacheEnumerator(CacheList<T, D> theList, string connectString)
    {
      this.theList = theList;
      sqlConnection = new SqlCeConnection(connectString);
      // If GetTable throws here, sqlResEnum stays null and every MoveNext returns false.
      Reset();
    }
    #region IEnumerator<T> Members

    public void Dispose()
    {

      // The connection is closed and disposed before the result set, and both fields are nulled so
      // a second Dispose skips them.
      lock (LockObj)
      {
        try
        {
          if (sqlConnection != null)
          {
            if (this.sqlConnection.State == System.Data.ConnectionState.Open)
            {
              this.sqlConnection.Close();
            }
            this.sqlConnection.Dispose();
            sqlConnection = null;
          }
          if (this.sqlResEnum != null)
          {
            if (this.sqlResEnum.IsClosed != true)
            {
              this.sqlResEnum.Close();
            }
            this.sqlResEnum.Dispose();
            sqlResEnum = null;
          }

        }
        catch
        { }
      }
      theList = null;
      MyGlobals.Collect();
    }


    public void Reset()
    {
      lock (LockObj)
      {
        try
        {
          if (sqlResEnum != null)
          {
            if (sqlResEnum.IsClosed != true)
            {
              sqlResEnum.Close();
            }
            sqlResEnum.Dispose();
          }
          // The list receives this enumerator's own connection, which lives until Dispose.
          this.sqlResEnum = theList.GetTable(sqlConnection);
        }
        catch
        { }
      }
    }
    #endregion
    #region IEnumerator<T> Members

    /// <summary>
    /// Set by the first MoveNext, so that call uses ReadFirst and later calls use Read.
    /// </summary>
    bool readStarted = false;
    public bool MoveNext()
    {
      bool foundValue = false;
      // This null check runs outside the lock, so a set nulled by a concurrent Dispose can still
      // be read inside it.
      if (this.sqlResEnum == null)
      { return false; }
      lock (LockObj)
      {
        try
        {
          if (!readStarted)
          {
            // An empty set makes the first call return false without reading.
            if (this.sqlResEnum.HasRows)
            {
              foundValue = this.sqlResEnum.ReadFirst();
            }
            else
            {
              foundValue = false;
            }
            readStarted = true;
          }
          else
          {
            foundValue = this.sqlResEnum.Read();
          }
        }
        catch
        { }
      }
      return foundValue;
    }

    #endregion
    #region IEnumerator Members

    public object Current
    {
      // Delegates to the typed Current, so callers get the same item or null, boxed as object.
      get { return (this as IEnumerator<T>).Current; }
    }

    #endregion

    #region IEnumerator<T> Members

    T IEnumerator<T>.Current
    {
      get
      {
        T theItem = null;
        lock (LockObj)
        {
          try
          {

            if (this.sqlResEnum == null)
            { theItem = null; }
            else
            {
              if (sqlResEnum.IsClosed == true)
              {
                theItem = null;
              }
              else
              {
                // Column 0 holds the key bytes; a null value gives a null item instead of an
                // error.
                byte[] keyBytes = sqlResEnum.GetValue(0) as byte[];
                if (keyBytes == null)
                {
                  theItem = null;
                }
                else
                {
                  string saveName = sqlResEnum.GetValue(1) as string;
                  // The stored name in column 1 replaces the item's Key. For a row (bytes, "Hero",
                  // date), the item gets Key "Hero" and LastChanged set to that date.
                  theItem = this.theList.GetItem(keyBytes, false);
                  theItem.Key = saveName;
                  theItem.LastChanged = Convert.ToDateTime(sqlResEnum.GetValue(2));
                }

              }
            }
          }
          catch
          { }
        }
        return theItem;
      }
    }


    #endregion
  }
}
