/* Stand-in for the GeneXus .NET runtime: the data store provider that runs a data class's cursors, here on
   PostgreSQL through Npgsql. A cursor's rows are read whole when it is executed, so that cursors can nest on the
   one connection of the request. Written from its callers in this project. */
using System;
using System.Collections.Generic;
using Npgsql;
using GeneXus.Application;
namespace GeneXus.Data.NTier
{
   public class ParDef
   {
      public string Name;
      public ParDef( string name ) { Name = name; }
   }

   public class Cursor
   {
      public string Name, Sql;
      public Object[] Parms;
      public Cursor( string name , string sql , Object[] parms ) { Name = name; Sql = sql; Parms = parms; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( string name , string sql , Object[] parms ) : base(name, sql, parms) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( string name , string sql , Object[] parms ) : base(name, sql, parms) { }
   }

   public interface IFieldGetter
   {
      short getShort( int i );
      int getInt( int i );
      long getLong( int i );
      decimal getDecimal( int i );
      string getVarchar( int i );
      DateTime getGXDate( int i );
      DateTime getGXDateTime( int i );
      bool wasNull( int i );
   }

   public abstract class DataStoreHelperBase
   {
      public abstract Cursor[] getCursors( );
      public abstract void getResults( int cursor , IFieldGetter rslt , Object[] buf );
      public virtual Object[] getDynamicStatement( int cursor , GxContext context , Object[] dynConstraints ) => null;
   }

   public class DataStoreProvider : IFieldGetter
   {
      GxContext context;
      DataStoreHelperBase helper;
      Object[][] buffers;
      Cursor[] cursors;
      Object[][] dynConstraints;
      Queue<object[]>[] rows;
      int[] status;
      object[] row;

      public DataStoreProvider( GxContext context , DataStoreHelperBase helper , Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         dynConstraints = new Object[cursors.Length][];
         rows = new Queue<object[]>[cursors.Length];
         status = new int[cursors.Length];
      }

      public void dynParam( int cursor , Object[] parms ) => dynConstraints[cursor] = (Object[])parms[0];
      public void execute( int cursor ) => execute(cursor, new Object[0]);

      public void execute( int cursor , Object[] parms )
      {
         Cursor c = cursors[cursor];
         string sql = dynConstraints[cursor] == null ? c.Sql : (string)helper.getDynamicStatement(cursor, context, dynConstraints[cursor])[0];
         using ( NpgsqlCommand cmd = new NpgsqlCommand(sql, context.Connection) )
         {
            for ( int i = 0 ; i < c.Parms.Length ; i++ ) cmd.Parameters.AddWithValue(((ParDef)c.Parms[i]).Name, parms[i]);
            status[cursor] = 0;
            if ( c is UpdateCursor )
            {
               cmd.ExecuteNonQuery();
               return;
            }
            rows[cursor] = new Queue<object[]>();
            using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
            {
               while ( reader.Read() )
               {
                  object[] values = new object[reader.FieldCount];
                  reader.GetValues(values);
                  rows[cursor].Enqueue(values);
               }
            }
         }
         readNext(cursor);
      }

      public void readNext( int cursor )
      {
         if ( rows[cursor].Count == 0 )
         {
            status[cursor] = 101;
            return;
         }
         row = rows[cursor].Dequeue();
         helper.getResults(cursor, this, buffers[cursor]);
      }

      public int getStatus( int cursor ) => status[cursor];
      public void close( int cursor ) => rows[cursor]?.Clear();

      object V( int i ) => row[i - 1] is DBNull ? null : row[i - 1];
      public short getShort( int i ) => Convert.ToInt16(V(i));
      public int getInt( int i ) => Convert.ToInt32(V(i));
      public long getLong( int i ) => Convert.ToInt64(V(i));
      public decimal getDecimal( int i ) => Convert.ToDecimal(V(i));
      public string getVarchar( int i ) => Convert.ToString(V(i));
      public DateTime getGXDate( int i ) => V(i) == null ? DateTime.MinValue : Convert.ToDateTime(V(i));
      public DateTime getGXDateTime( int i ) => getGXDate(i);
      public bool wasNull( int i ) => V(i) == null;
   }
}
