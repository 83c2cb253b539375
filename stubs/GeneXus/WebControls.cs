/* Stand-in for the GeneXus .NET runtime: the web controls of a panel (form, combo boxes, grid, rows, columns) and
   GxWebStd, which writes them. No GeneXus client JavaScript exists here: controls are plain HTML in one form, and a
   button or image posts its event in the form value _EventName. Written from their callers in this project. */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Utils
{
   public class GxWebStd
   {
      internal static string A( string s ) => HttpUtility.HtmlAttributeEncode(s);
      internal static string H( string s ) => HttpUtility.HtmlEncode(s);
      public static string Post( string evt ) => A("document.forms[0]._EventName.value=" + new JavaScriptSerializer().Serialize(evt) + ";document.forms[0].submit()");

      /// <summary>
      /// Only id, class and style reach the HTML in this stub. Border, alignment, title, padding,
      /// spacing and width are ignored, while the GeneXus runtime writes them on the table.
      /// </summary>
      public static void gx_table_start( GxContext context , string name , string id , string tags , string cls , int border , string align , string title , int cellpadding , int cellspacing , string style , string rules , int width )
      {
         context.WriteHtmlText("<table id=\"" + A(id) + "\" class=\"" + A(cls) + "\" style=\"" + A(style) + "\">");
      }

      /// <summary>
      /// The link, tooltip, visible and enabled arguments are ignored here, so the label always
      /// appears as plain text. The GeneXus runtime hides an invisible label and renders a link
      /// when one is given.
      /// </summary>
      public static void gx_label_ctrl( GxContext context , string name , string caption , string link , string target , string jsonclick , string tags , string style , string cls , int format , string tooltip , int visible , int enabled , int nowrap , string help )
      {
         context.WriteHtmlText("<span id=\"" + A(name) + "\" class=\"" + A(cls) + "\">" + H(caption) + "</span>");
      }

      public static void gx_single_line_edit( GxContext context , string name , string value , int size )
      {
         context.WriteHtmlText("<input type=\"text\" id=\"" + A(name) + "\" name=\"" + A(name) + "\" value=\"" + A(value) + "\" size=\"" + size + "\">");
      }

      public static void gx_combobox_ctrl1( GxContext context , GXCombobox cmb , string value )
      {
         context.WriteHtmlText("<select id=\"" + A(cmb.Name) + "\" name=\"" + A(cmb.Name) + "\">");
         foreach ( var item in cmb.Items )
         {
            context.WriteHtmlText("<option value=\"" + A(item.Key) + "\"" + (StringUtil.StrCmp(item.Key, value.Trim()) == 0 ? " selected" : "") + ">" + H(item.Value) + "</option>");
         }
         context.WriteHtmlText("</select>");
      }

      public static void gx_button_ctrl( GxContext context , string name , string caption , string evt )
      {
         context.WriteHtmlText("<input type=\"button\" id=\"" + A(name) + "\" value=\"" + A(caption) + "\" onclick=\"" + Post(evt) + "\">");
      }

      public static void gx_bitmap( GxContext context , string name , string url , string tooltip , string evt )
      {
         context.WriteHtmlText("<img id=\"" + A(name) + "\" src=\"" + A(url) + "\" title=\"" + A(tooltip) + "\" alt=\"" + A(tooltip) + "\"" + (evt.Length > 0 ? " onclick=\"" + Post(evt) + "\"" : "") + ">");
      }

      public static void gx_hidden_field( GxContext context , string name , string value )
      {
         context.WriteHtmlText("<input type=\"hidden\" id=\"" + A(name) + "\" name=\"" + A(name) + "\" value=\"" + A(value) + "\">");
      }

      public static void gx_msg_list( GxContext context )
      {
         context.WriteHtmlText("<div id=\"gxErrorViewer\">");
         foreach ( string msg in context.GX_msglist ) context.WriteHtmlText("<div class=\"ErrorViewer\">" + H(msg) + "</div>");
         context.WriteHtmlText("</div>");
      }

      public static void set_html_headers( GxContext context , int type , string a , string b )
      {
         context.HttpContext.Response.Cache.SetCacheability(HttpCacheability.NoCache);
      }

      public static bool gx_redirect( GxContext context )
      {
         if ( string.IsNullOrEmpty(context.wjLoc) ) return false;
         context.HttpContext.Response.Redirect(context.wjLoc, false);
         return true;
      }
   }
}
namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Internalname, Headerrawhtml, Background, Caption;
      public int Backcolor;
   }

   public class GXCombobox
   {
      public string Name = "", WebTags = "", CurrentValue = "";
      public int Visible = 1, Enabled = 1;
      public List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public int ItemCount => Items.Count;
      public void addItem( string value , string description , int idx ) => Items.Add(new KeyValuePair<string, string>(value, description));
      public string getValidValue( string value ) => Items.Exists(i => StringUtil.StrCmp(i.Key, value) == 0) ? value : Items[0].Key;
      public string getDescription( string value ) => Items.Find(i => StringUtil.StrCmp(i.Key, value) == 0).Value ?? "";
   }

   public class GXWebColumn
   {
      public Dictionary<string, object> Properties = new Dictionary<string, object>();
      public void AddObjectProperty( string name , object value ) => Properties[name] = value;
   }

   public class GXWebRow
   {
      public Dictionary<string, string> Values = new Dictionary<string, string>();
      public StringBuilder Html = new StringBuilder();

      /* A cell of the row: its text (or, for a bitmap, its image posting evt), and its value in the form under its name. */
      public void AddColumnProperties( string type , int visible , string name , string value , string text = null , string evt = "" )
      {
         Values[name] = value;
         Html.Append(visible == 0 ? "<td style=\"display:none\">" : "<td>");
         Html.Append(type == "bitmap" ? "<img src=\"" + GxWebStd.A(value) + "\" title=\"" + GxWebStd.A(text) + "\" alt=\"" + GxWebStd.A(text) + "\" onclick=\"" + GxWebStd.Post(evt) + "\">" : GxWebStd.H(text ?? value));
         Html.Append("<input type=\"hidden\" name=\"" + GxWebStd.A(name) + "\" value=\"" + GxWebStd.A(value) + "\"></td>");
      }
   }

   public class GXWebGrid
   {
      Dictionary<string, object> properties = new Dictionary<string, object>();
      List<GXWebColumn> columns = new List<GXWebColumn>();
      List<GXWebRow> rows = new List<GXWebRow>();
      public int PageSize;

      public GXWebGrid( GxContext context ) { }
      public void AddObjectProperty( string name , object value ) => properties[name] = value;
      public void AddColumnProperties( GXWebColumn column ) => columns.Add(column);
      public void AddRow( GXWebRow row ) => rows.Add(row);

      public string ToJavascriptSource( )
      {
         properties["PageSize"] = PageSize;
         properties["Rows"] = rows.ConvertAll(r => r.Values);
         return new JavaScriptSerializer().Serialize(properties);
      }

      /* The grid as an HTML table, and its paging buttons posting the GRIDPAGING event. */
      public string ToHtml( )
      {
         StringBuilder sb = new StringBuilder("<table id=\"" + properties["GridName"] + "ContainerTbl\" class=\"" + properties["Class"] + "\"><tr>");
         foreach ( GXWebColumn c in columns ) sb.Append((c.Properties.ContainsKey("Visible") && Convert.ToInt32(c.Properties["Visible"]) == 0 ? "<th style=\"display:none\">" : "<th>") + GxWebStd.H((string)c.Properties["Title"]) + "</th>");
         sb.Append("</tr>");
         foreach ( GXWebRow r in rows ) sb.Append("<tr>").Append(r.Html).Append("</tr>");
         sb.Append("</table>");
         if ( PageSize > 0 )
         {
            foreach ( string p in new[] {"FIRST", "PREV", "NEXT", "LAST"} )
            {
               sb.Append("<button type=\"submit\" name=\"GRIDPAGING\" value=\"" + p + "\" onclick=\"document.forms[0]._EventName.value='EGRIDPAGING.'\">" + p + "</button>");
            }
         }
         return sb.ToString();
      }
   }
}
