/* Stand-in for the GeneXus .NET runtime: string, number and date functions, image URLs, the symmetric encryption
   of the session cookie, and the structured data types (SDT) with their collections and XML form.
   Written from its callers in this project. */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
namespace GeneXus.Utils
{
   public class StringUtil
   {
      static CultureInfo inv = CultureInfo.InvariantCulture;
      public static string LTrim( string s ) => s.TrimStart();
      public static string RTrim( string s ) => (s ?? "").TrimEnd();
      public static string Trim( string s ) => s.Trim();
      public static int Len( string s ) => s.Length;
      public static string Left( string s , int n ) => n >= s.Length ? s : s.Substring(0, Math.Max(n, 0));
      public static string Right( string s , int n ) => n >= s.Length ? s : s.Substring(s.Length - Math.Max(n, 0));
      public static string PadL( string s , int n , string c ) => s.PadLeft(n, c[0]);
      public static int StrCmp( string a , string b ) => string.CompareOrdinal(RTrim(a), RTrim(b));
      public static string Str( decimal v , int len , int dec ) => NToC(v, len, dec, ".", "");

      public static string NToC( decimal v , int len , int dec , string decimalPoint , string thousandSep )
      {
         string s = Math.Round(v, dec).ToString("F" + dec, inv).Replace(".", decimalPoint);
         return s.Length > len ? new string('*', len) : s.PadLeft(len);
      }

      public static GxSimpleCollection<string> Split( string s , string sep )
      {
         GxSimpleCollection<string> c = new GxSimpleCollection<string>();
         c.AddRange(s.Split(new string[] {sep}, StringSplitOptions.None));
         return c;
      }
   }

   public class NumberUtil
   {
      public static decimal Val( string s , string decimalPoint )
      {
         decimal n;
         return decimal.TryParse((s ?? "").Trim().Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out n) ? n : 0;
      }
      public static long Int( long n ) => n;
   }

   public class DateTimeUtil
   {
      public static DateTime ResetTime( DateTime d ) => d.Date;
      public static string FormatDateParm( DateTime d ) => d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
   }

   public class GXDbFile
   {
      public static string PathToUrl( string path ) => path.Replace('\\', '/');
   }

   public class GXBaseCollection<T> : List<T>
   {
      public T Item( int i ) => this[i - 1];
      public void Add( T item , int idx ) => Insert(idx == 0 ? Count : idx - 1, item);
   }

   public class GxSimpleCollection<T> : GXBaseCollection<T> { }

   /* An SDT: its public properties, written and read as XML. */
   public class GxUserType
   {
      XmlSerializer Serializer( string name , string ns ) => new XmlSerializer(GetType(), new XmlAttributeOverrides(), new Type[0], new XmlRootAttribute(name), ns);

      public string ToXml( bool includeHeader , bool includeState , string name , string sNameSpace )
      {
         StringWriter sw = new StringWriter();
         using ( XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings {OmitXmlDeclaration = !includeHeader}) )
         {
            Serializer(name, sNameSpace).Serialize(w, this);
         }
         return sw.ToString();
      }

      public bool FromXml( string s , string name )
      {
         try
         {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(s);
            object o = Serializer(doc.DocumentElement.LocalName, doc.DocumentElement.NamespaceURI).Deserialize(new StringReader(s));
            foreach ( var p in GetType().GetProperties() ) if ( p.CanWrite ) p.SetValue(this, p.GetValue(o));
            return true;
         }
         catch ( Exception )
         {
            return false;
         }
      }
   }
}
namespace GeneXus.Encryption
{
   public class Crypto
   {
      /// <summary>
      /// This stub draws the key at random once per process, whereas the GeneXus runtime reads the
      /// server key from the application's configuration. Values encrypted with it here cannot be
      /// decrypted after a restart.
      /// </summary>
      static string serverKey = GetEncryptionKey();

      public static string GetServerKey( ) => serverKey;

      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         RandomNumberGenerator.Create().GetBytes(key);
         return BitConverter.ToString(key).Replace("-", "");
      }

      static Aes Cipher( string key )
      {
         Aes aes = Aes.Create();
         byte[] k = new byte[16];
         for ( int i = 0 ; i < 16 ; i++ ) k[i] = Convert.ToByte(key.Substring(2 * i, 2), 16);
         aes.Key = k;
         return aes;
      }

      public static string Encrypt64( string value , string key )
      {
         using ( Aes aes = Cipher(key) )
         {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(value);
            byte[] enc = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
            byte[] all = new byte[aes.IV.Length + enc.Length];
            aes.IV.CopyTo(all, 0);
            enc.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
         }
      }

      public static string Decrypt64( string value , string key )
      {
         try
         {
            using ( Aes aes = Cipher(key) )
            {
               byte[] all = Convert.FromBase64String(value);
               byte[] iv = new byte[16];
               Array.Copy(all, iv, 16);
               aes.IV = iv;
               return System.Text.Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16));
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}
