// Stand-in for the GeneXus runtime, which no registry serves: only the members the page calls.
using System;
using System.Configuration;
using System.Web;
using Mono.Data.Sqlite;
using GeneXus.Application;
namespace GeneXus.Http.Server { }
namespace GeneXus.Procedure { }
namespace GeneXus.XMLSerializer { }
namespace GeneXus.Utils { }
namespace GeneXus.Web.Security { }
namespace GeneXus.Application
{
   /// <summary>
   /// Pages run as GXDataArea, which the web server calls as an HTTP handler and which reads posted
   /// fields by name, giving "" for a missing one. GxContext writes HTML to the current response
   /// and holds the SQLite connection, which DataStoreProvider opens from the Connection-Default
   /// app setting when none is open. Each query copies a row into the caller's one-element arrays,
   /// and status 101 marks that no row is left.
   /// </summary>
   public class GxContext
   {
      public int Gx_err;
      public SqliteConnection connection;
      public void CloseConnections( ) { if ( connection != null ) connection.Close(); }
      public void WriteHtmlText( string html ) { HttpContext.Current.Response.Write( html); }
      // Stands in for the script that hands the values to the calling page.
      public void setWebReturnParms( Object[] parms ) { WriteHtmlText( String.Join( ",", parms)); }
   }

   public class msglist { }
}
namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      public GxContext context;
      protected bool IsMain;
      public bool IsReusable { get { return false; } }
      public void ProcessRequest( HttpContext httpContext ) { webExecute( ); }
      public abstract void webExecute( );
      public abstract void initialize( );
      public abstract void cleanup( );
      protected string cgiGet( string name ) { return HttpContext.Current.Request.Form[name] ?? ""; }
      protected void flushBuffer( ) { HttpContext.Current.Response.Flush(); }
   }
}
namespace GeneXus.WebControls
{
   public class GXWebForm { }
   public class GXWebColumn { }
   public class GXWebRow : System.Collections.Generic.List<Object>
   {
      public void AddColumnProperties( Object value ) { Add( value); }
   }

   public class GXWebGrid
   {
      GxContext context;
      public GXWebGrid( GxContext context ) { this.context = context; }
      // A DateTime.MinValue date is empty.
      public void AddRow( GXWebRow row )
      {
         String html = "<tr>";
         foreach ( Object value in row ) html += "<td>" + ( DateTime.MinValue.Equals( value) ? "" : HttpUtility.HtmlEncode( value)) + "</td>";
         context.WriteHtmlText( html + "</tr>\n");
      }
   }

   public class GXUserControl
   {
      // Button i posts i under the name; its caption is i where none is given.
      public void Render( GxContext context, String name, String[] captions )
      {
         for ( int i = 1 ; i <= captions.Length ; i++ ) context.WriteHtmlText( "<button name=\"" + name + "\" value=\"" + i + "\">" + ( captions[i-1] ?? i.ToString() ) + "</button>");
      }
   }
}
namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper { String getStatement( int cursor, Object[] dynConstraints ); }

   // One cursor is open at a time.
   public class DataStoreProvider
   {
      GxContext context;
      IDataStoreHelper helper;
      Object[][] buffers;
      Object[] dynConstraints;
      SqliteDataReader reader;
      int status;
      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
      }

      public void dynParam( int cursor, Object[] constraints ) { dynConstraints = constraints; }
      public void execute( int cursor, Object[] parms )
      {
         if ( context.connection == null )
         {
            context.connection = new SqliteConnection( ConfigurationManager.AppSettings["Connection-Default"]);
            context.connection.Open();
         }
         SqliteCommand cmd = new SqliteCommand( helper.getStatement( cursor, dynConstraints), context.connection);
         foreach ( Object parm in parms ) cmd.Parameters.AddWithValue( null, parm);
         reader = cmd.ExecuteReader();
         readNext( cursor);
      }

      // Each column into the next buffer and, while more buffers than columns remain, whether it
      // was null into the one after it.
      public void readNext( int cursor )
      {
         Object[] buffer = buffers[cursor];
         status = reader.Read() ? 0 : 101;
         for ( int i = 0, j = 0 ; status == 0 && i < reader.FieldCount ; i++ )
         {
            Array value = (Array)buffer[j++];
            value.SetValue( reader.IsDBNull( i) ? null : Convert.ChangeType( reader.GetValue( i), value.GetType().GetElementType()), 0);
            if ( buffer.Length - j > reader.FieldCount - i - 1 ) ((bool[])buffer[j++])[0] = reader.IsDBNull( i);
         }
      }

      public int getStatus( int cursor ) { return status; }
      public void close( int cursor ) { reader.Close(); }
   }
}
