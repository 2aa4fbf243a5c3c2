/*
 * Static helpers for a Windows Forms program that works with the InsERT Navireo COM objects and
 * SQL Server. They cover working-day arithmetic that skips weekends and a fixed list of day-off
 * dates, Base64 and XML string round trips, showing or printing PDF bytes through the operating
 * system shell via temporary files, filling a combobox control from a query, loading a product
 * photo and printing documents through Navireo, and small queries that return one value. The class
 * keeps no state: each method gets its connection or COM object from the caller. Most database
 * helpers catch every exception, show it in a message box and return a default such as 0, -1, -2,
 * an empty string or false. Callers must therefore read those defaults as "not found or failed".
 */
using ADODB;
using InsERT;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;

namespace Pomocne
{
    /// <summary>
    /// The class is hidden from COM clients even when the assembly itself is COM-visible, so these
    /// helpers are reachable only from .NET code.
    /// </summary>
    [ComVisible(false)]
    public class Pomocne
    {
        /// <summary>
        /// Zwraca dane co najmniej "iIleDni" robocze
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="iIleDni"></param>
        /// <returns></returns>
        public static DateTime DodajDniRoboczych(DateTime startDate, int iIleDni)
        {
            // AddDays keeps the time of day, so the result has startDate's clock time. When
            // iIleDni is 0 or negative the loop does not run, and startDate comes back unchanged
            // even if it is a day off.
            DateTime currentDate = startDate;

            // Each pass moves at least one day and then past any days off, so for iIleDni >= 1 the
            // result is always a working day. Example: Friday plus 1 goes to Saturday, the while
            // loop skips Saturday and Sunday, and the result is Monday, unless Monday is one of
            // the listed dates.
            for (int i = 1; i <= iIleDni; i++)
            {
                currentDate = currentDate.AddDays(1);
                // Skipping here does not use up a counted day, so a run of days off is crossed in
                // one step, for example the two December dates followed by a weekend.
                while (Pomocne.CzyDzienWolny(currentDate))
                {
                    currentDate = currentDate.AddDays(1);
                }
            }
            return currentDate;
        }

        /// <summary>
        /// Zwraca dzień co najmniej "iIleDni" robocze wcześniej
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="iIleDni"></param>
        /// <returns></returns>
        public static DateTime OdejmijDniRoboczych(DateTime startDate, int iIleDni)
        {
            // Mirror of DodajDniRoboczych going backwards: 0 or a negative count returns startDate
            // as is, and the time of day is kept.
            DateTime currentDate = startDate;

            // Example: Monday minus 1 steps to Sunday, the while loop skips Sunday and Saturday,
            // and the result is Friday, unless Friday is a listed date.
            for (int i = 1; i <= iIleDni; i++)
            {
                currentDate = currentDate.AddDays(-1);
                while (Pomocne.CzyDzienWolny(currentDate))
                {
                    currentDate = currentDate.AddDays(-1);
                }
            }
            return currentDate;
        }

        /// <summary>
        /// Returns true for Saturday and Sunday, and for nine day-month pairs on any other weekday.
        /// Only day and month are compared, so the same dates count as days off in every year, and
        /// the time part has no effect.
        /// </summary>
        private static bool CzyDzienWolny(DateTime currentDate)
        {
            bool bOdp = false;

            // Weekends are decided from DayOfWeek alone, so the date list below is checked only
            // for Monday to Friday; a listed date that falls on a weekend is already true.
            switch (currentDate.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                case DayOfWeek.Sunday:
                    {
                        // sobota lub niedziela
                        bOdp = true;
                        break;
                    }
                default:
                    {
                        // inny dzień
                        if ((currentDate.Day == 1 && currentDate.Month == 1)
                            || (currentDate.Day == 6 && currentDate.Month == 1)
                            || (currentDate.Day == 1 && currentDate.Month == 5)
                            || (currentDate.Day == 3 && currentDate.Month == 5)
                            || (currentDate.Day == 15 && currentDate.Month == 8)
                            || (currentDate.Day == 1 && currentDate.Month == 11)
                            || (currentDate.Day == 11 && currentDate.Month == 11)
                            || (currentDate.Day == 25 && currentDate.Month == 12)
                            || (currentDate.Day == 26 && currentDate.Month == 12))
                        {
                            // dzień wolny
                            bOdp = true;
                        }
                        
                        break;
                    }
            }
            return bOdp;
        }

        /// <summary>
        /// Zwraca ilość dni roboczych pomiędzy dwoma datami
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static int IleDniRoboczych(DateTime startDate, DateTime endDate)
        {
            // Both ends are counted. Example: Monday to Friday of the same week gives 5, and the
            // same date twice gives 1 if it is a working day. Only the dates count, so a Friday
            // 18:00 to the next Monday 06:00 is two days. If endDate is earlier, iIleDni.Days is
            // negative and the result is 0.
            int iOdp = 0;

            // Only the calendar dates are subtracted, so the loop bound is a whole number of days
            // whatever the clock times are.
            TimeSpan iIleDni = endDate.Date.Subtract(startDate.Date);

            for (int i = 0; i <= iIleDni.Days; i++)
            {
                // AddDays keeps startDate's time, but DayOfWeek, Day and Month depend only on the
                // date, so the time does not change the count.
                DateTime tempDate = startDate.AddDays(i);
                DayOfWeek dayOfWeek = tempDate.DayOfWeek;
                if (dayOfWeek != DayOfWeek.Saturday && dayOfWeek != DayOfWeek.Sunday)
                {
                    // This repeats the date list of CzyDzienWolny inline instead of calling it, so
                    // any change to the days off must be made in both places to keep the counting
                    // and the adding methods consistent.
                    if ((tempDate.Day == 1 && tempDate.Month == 1)
                        || (tempDate.Day == 6 && tempDate.Month == 1)
                        || (tempDate.Day == 1 && tempDate.Month == 5)
                        || (tempDate.Day == 3 && tempDate.Month == 5)
                        || (tempDate.Day == 15 && tempDate.Month == 8)
                        || (tempDate.Day == 1 && tempDate.Month == 11)
                        || (tempDate.Day == 11 && tempDate.Month == 11)
                        || (tempDate.Day == 25 && tempDate.Month == 12)
                        || (tempDate.Day == 26 && tempDate.Month == 12))
                    {
                        // dzień wolny
                    }
                    else
                    {
                        iOdp++;
                    }
                }
            }


            return iOdp;
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the text as Base64. Example: "ab" gives the bytes 0x61 0x62
        /// and the result "YWI=". A null argument throws from GetBytes.
        /// </summary>
        public static string EncodeTo64(string toEncode)
        {
            byte[] toEncodeAsBytes
                  = System.Text.Encoding.UTF8.GetBytes(toEncode);
            string returnValue
                  = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Inverse of EncodeTo64. Text that is not valid Base64 throws FormatException. Bytes that
        /// are not valid UTF-8 decode to the replacement character rather than throwing.
        /// </summary>
        public static string DecodeFrom64(string encodedData)
        {
            byte[] encodedDataAsBytes
                = System.Convert.FromBase64String(encodedData);
            string returnValue =
               System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
            return returnValue;
        }


        /// <summary>
        /// The serializer is built for the runtime type of the instance, so a derived object is
        /// written as its own type. A null argument throws at GetType.
        /// </summary>
        public static string XmlSerializeToString(object objectInstance)
        {
            var serializer = new XmlSerializer(objectInstance.GetType());
            var sb = new StringBuilder();

            // Disposing the writer flushes it into sb before the text is read. Because
            // StringWriter reports UTF-16, the XML declaration in the result names utf-16.
            using (TextWriter writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, objectInstance);
            }

            return sb.ToString();
        }

        public static T XmlDeserializeFromString<T>(string objectData)
        {
            // The cast assumes the XML's root matches T; XmlDeserializeFromString throws before
            // the cast if the document does not fit the type.
            return (T)XmlDeserializeFromString(objectData, typeof(T));
        }

        /// <summary>
        /// The type passed in must be the one the text was serialized with; XML whose root element
        /// does not match it makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static object XmlDeserializeFromString(string objectData, Type type)
        {
            var serializer = new XmlSerializer(type);
            object result;

            using (TextReader reader = new StringReader(objectData))
            {
                result = serializer.Deserialize(reader);
            }

            return result;

        }

        /// <summary>
        /// Hands the file to the shell with the PrintTo verb, which needs an application registered
        /// for the file type. The call waits at most 4 seconds for that process and then returns,
        /// whether or not the process has ended.
        /// </summary>
        public static void WydrukujPDFzPliku(string file)
        {
            Process p = new Process();
            p.StartInfo.FileName = file;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.Verb = "PrintTo";
            p.StartInfo.CreateNoWindow = true;
            // Must run after FileName is set, because on Unix UstawPowloke moves FileName into
            // Arguments.
            UstawPowloke(p.StartInfo);
            p.Start();
            p.WaitForExit(4000);
        }

        /// <summary>
        /// Mono on Linux does not hand a document to the desktop's open command (Process.Start fails
        /// with "Access denied"), so there the file goes to xdg-open itself.
        /// </summary>
        private static void UstawPowloke(ProcessStartInfo si)
        {
            // Quoting keeps a path with spaces as one argument, for example /tmp/a b.pdf becomes
            // "/tmp/a b.pdf". Arguments is assigned before FileName is overwritten; in the other
            // order the argument would be "xdg-open" instead of the path. Any Arguments already
            // set are replaced.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                si.Arguments = "\"" + si.FileName + "\"";
                si.FileName = "xdg-open";
            }
        }

        /// <summary>
        /// Opens the file in the program registered for its type and returns at once, without
        /// waiting for the viewer.
        /// </summary>
        public static void OtworzPDFzPliku(string file)
        {
            Process p = new Process();
            p.StartInfo.FileName = file;
            // Te jedyne sensowne
            p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            p.StartInfo.Verb = "Open";
            p.StartInfo.CreateNoWindow = true;
            // Must come after FileName is set, for the same reason as in WydrukujPDFzPliku.
            UstawPowloke(p.StartInfo);
            p.Start();
        }

        /// <summary>
        /// A null array does nothing. Otherwise the bytes are written to a new temporary .pdf file,
        /// which is then sent to WydrukujPDFzPliku.
        /// </summary>
        public static void WydrukujPDF(byte[] bPlikPDFz)
        {
            if (bPlikPDFz != null)
            {
                string tempFile;
                // A GUID name practically never exists already, but the loop retries until the
                // path is unused. File.OpenWrite does not truncate an existing file, so a fresh
                // name guarantees the file holds only these bytes.
                do
                {
                    tempFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
                } while (File.Exists(tempFile));

                FileStream stream = File.OpenWrite(tempFile);
                // Bytes are written one at a time, so the file length equals bPlikPDFz.Length.
                for (int i = 0; i < bPlikPDFz.Length; i++)
                {
                    stream.WriteByte(bPlikPDFz[i]);
                }
                stream.Flush();
                // The stream is flushed and closed before the file is handed on, so the printing
                // program sees the complete file and no open handle from this process.
                stream.Close();

                Pomocne.WydrukujPDFzPliku(tempFile);
            }
        }

        /// <summary>
        /// Same steps as WydrukujPDF, but the temporary file is opened in the viewer instead of
        /// printed. A null array does nothing.
        /// </summary>
        public static void PokazPDF(byte[] bPlikPDFz)
        {
            if (bPlikPDFz != null)
            {
                string tempFile;
                do
                {
                    tempFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
                } while (File.Exists(tempFile));

                FileStream stream = File.OpenWrite(tempFile);
                for (int i = 0; i < bPlikPDFz.Length; i++)
                {
                    stream.WriteByte(bPlikPDFz[i]);
                }
                stream.Flush();
                stream.Close();

                // The temporary file is not removed here.
                Pomocne.OtworzPDFzPliku(tempFile);
            }
        }

        /// <summary>
        /// Column 0 must hold an integer value and column 1 the display text. Any error, such as a
        /// bad SQL statement, a closed connection or a non-integer id, is shown in a message box.
        /// Rows loaded before the error stay in the list.
        /// </summary>
        public static void ZasilKontrolke(ref AxGTAX.AxStaticComboboxCtrl _Lista, SqlConnection connection, string sSQL)
        {
            // The connection must already be open, since ExecuteReader does not open it. The list
            // is cleared before the query runs, so a failed query leaves it empty or partly
            // filled.
            using (SqlCommand cmd = new SqlCommand(sSQL, connection))
            {
                _Lista.UsunWszystko();
                try
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Column 1 becomes the text and column 0 the value. A NULL or
                            // non-integer id makes int.Parse throw and stops loading at that row.
                            _Lista.DodajElement(reader[1].ToString(), int.Parse(reader[0].ToString()));
                        }
                    }
                    // Items are numbered from 1, as in UstawWybrany, so this selects the first
                    // loaded item. It runs only when every row was read without error.
                    _Lista.WybranyElement = 1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "Zasilenie listy");
                }
            }
        }

        public static void UstawWybrany(int iWartosc, ref AxGTAX.AxStaticComboboxCtrl _Lista)
        {
            // Indexes run from 1 to LiczbaElementow inclusive. The first item whose value matches
            // is selected; with no match the current selection stays as it was.
            for (int i = 1; i <= _Lista.LiczbaElementow; i++)
            {
                if (_Lista.PobierzWartoscElementu(i) == iWartosc)
                {
                    _Lista.WybranyElement = i;
                    break;
                }
            }
        }

        public static void UstawWybrany(string sWartosc, ref AxGTAX.AxStaticComboboxCtrl _Lista)
        {
            for (int i = 1; i <= _Lista.LiczbaElementow; i++)
            {
                // String == is an ordinal, case-sensitive comparison, so "abc" does not match
                // "ABC".
                if (_Lista.PobierzTekstElementu(i) == sWartosc)
                {
                    _Lista.WybranyElement = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Metoda wczytująca zdjęcie towaru.
        /// </summary>
        /// <param name="oNavireo">Instancja klasy Navireo.Application</param>
        /// <param name="id_tw">Id_Tw towaru</param>
        /// <returns></returns>
        public static Bitmap WczytajZdjecie(ref InsERT.Navireo oNavireo, int id_tw)
        {
            // Returns null when the product has no photo that qualifies or when any step fails;
            // the failure is shown in a message box.
            Bitmap bFoto = null;
            Towar towar = null;
            TowaryManager oTowaryManager = null;
            TwZdjecie zdjecie = null;
            TwZdjecia zdjecia = null;

            try
            {
                oTowaryManager = oNavireo.TowaryManager;
                towar = oTowaryManager.WczytajTowar(id_tw);
                zdjecia = towar.Zdjecia;
                // A photo is taken when it is marked Glowne, or when it is the only one. With
                // several photos and none marked Glowne, nothing is loaded and the method returns
                // null.
                for (int i = 1; i <= zdjecia.Liczba; i++)
                {
                    zdjecie = (TwZdjecie)zdjecia.Element(i);
                    if (zdjecie.Glowne || zdjecia.Liczba == 1)
                    {
                        bFoto = Pomocne.ZamienZdjecieNaBitmape(zdjecie);
                        // Setting i past Liczba ends the loop after this pass, like a break, but
                        // still lets the release code below run for the current photo.
                        i = zdjecia.Liczba + 1;
                    }
                    // Each photo wrapper is released inside the loop, so the finally block only
                    // has to handle one that an exception left behind.
                    if (zdjecie != null)
                    {
                        if (Marshal.IsComObject(zdjecie)) Marshal.ReleaseComObject(zdjecie);
                        zdjecie = null;
                    }
                }
                // Zamknij runs only when loading succeeded; the finally block releases the
                // wrappers in either case, children before the objects they came from.
                towar.Zamknij();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "Wczytanie zdjęcia");
            }
            finally
            {
                if (zdjecia != null)
                {
                    if (Marshal.IsComObject(zdjecia)) Marshal.ReleaseComObject(zdjecia);
                    zdjecia = null;
                }
                if (zdjecie != null)
                {
                    if (Marshal.IsComObject(zdjecie)) Marshal.ReleaseComObject(zdjecie);
                    zdjecie = null;
                }
                if (towar != null)
                {
                    if (Marshal.IsComObject(towar)) Marshal.ReleaseComObject(towar);
                    towar = null;
                }
                if (oTowaryManager != null)
                {
                    if (Marshal.IsComObject(oTowaryManager)) Marshal.ReleaseComObject(oTowaryManager);
                    oTowaryManager = null;
                }
            }

            return bFoto;
        }

        /// <summary>
        /// Metoda wczytująca rozwijane zdjęcie towaru
        /// </summary>
        /// <param name="_Zdjecie">Zdjęcie towaru</param>
        /// <returns>Bitmapa zdjęcia towaru</returns>
        public static Bitmap ZamienZdjecieNaBitmape(TwZdjecie _Zdjecie)
        {
            // Assumes Zdjecie holds a byte array; any other value throws InvalidCastException.
            byte[] bTablicaBajtow = (byte[])_Zdjecie.Zdjecie;
            // The stream is not disposed here. GDI+ needs the stream given to a Bitmap to stay
            // open for as long as the bitmap is used.
            MemoryStream oMemoryStream = new MemoryStream(bTablicaBajtow);
            Bitmap bBitmapa = new Bitmap(oMemoryStream);
            return bBitmapa;
        }

        /// <summary>
        /// Metoda zmieniająca bitmapę na tablicę bajtów.
        /// </summary>
        /// <param name="_Bitmapa">Bitmapa zmienna.</param>
        /// <returns>Tablica bajtów.</returns>
        public static byte[] ZamienBitmapeNaByte(Bitmap _Bitmapa)
        {
            // Always encodes as PNG, whatever the source format was, so the bytes are lossless and
            // can be read back with ZamienZdjecieNaBitmape.
            MemoryStream ms = new MemoryStream();
            _Bitmapa.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }

        /// <summary>
        /// Same as the Bitmap overload for any Image. A Bitmap argument binds to the more specific
        /// overload, and both give the same bytes.
        /// </summary>
        public static byte[] ZamienBitmapeNaByte(System.Drawing.Image _Image)
        {
            MemoryStream ms = new MemoryStream();
            _Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        /// <summary>
        /// Metoda wykonująca polecenie SQL bez zwracania wartości
        /// </summary>
        /// <param name="connection">Połączenie z bazą danych</param>
        /// <param name="sSQL">Polecenie wykonane w bazie danych</param>
        /// <returns></returns>
        public static bool RunSQL(SqlConnection connection, string sSQL)
        {
            // Returns true when ExecuteNonQuery finishes without an exception, even if no rows
            // were affected. The connection must already be open, and sSQL runs exactly as passed,
            // with no parameters.
            bool blnOut = false;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = sSQL;
                    command.ExecuteNonQuery();
                    blnOut = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "RunSQL");
            }
            return blnOut;
        }

        /// <summary>
        /// Metoda wykonująca polecenie SQL ze zwracaniem wartości
        /// </summary>
        /// <param name="connection">Połączenie z bazą danych</param>
        /// <param name="sSQL">Polecenie wykonane w bazie danych</param>
        /// <param name="sPoleWynik">Pole wyniku</param>
        /// <returns>Wartość pola wyniku</returns>
        public static int RunSQL(SqlConnection connection, string sSQL, string sPoleWynik)
        {
            // Three outcomes: -2 when the query returns no rows, -1 after any error, otherwise the
            // integer in column sPoleWynik of the first row. Example: "SELECT COUNT(*) AS Ile FROM
            // t" with sPoleWynik "Ile" returns the count.
            int iOut = -2;

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = sSQL;
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        // Only the first row is read; any further rows are ignored.
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                // An unknown column name throws IndexOutOfRangeException, and a
                                // NULL or non-integer value throws FormatException; both end in
                                // the catch and give -1.
                                iOut = int.Parse(r[sPoleWynik].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "RunSQL");
                iOut = -1;
            }

            return iOut;
        }

        public static string RunSQLRetString(SqlConnection connection, string sSQL, string sPoleWynik)
        {
            // An empty string is returned for no rows, for any error, and for a NULL value, since
            // DBNull converts to "", so these cases cannot be told apart by the result.
            string sOut = "";

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = sSQL;
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                sOut = r[sPoleWynik].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "RunSQL");
                sOut = "";
            }

            return sOut;
        }

        /// <summary>
        /// Metoda zwraca id kursu o dacie mniejszej lub równej dacie dData
        /// </summary>
        /// <param name="connection">Połączenie do bazy danych</param>
        /// <param name="dData">data </param>
        /// <param name="idBanku">id banku</param>
        /// <returns>id kursu z tabeli kursów</returns>
        public static int DajKursId(SqlConnection connection, DateTime dData, int idBanku)
        {
            // Returns 0 when the bank has no table dated on or before dData, or when the query
            // fails; only the error message is shown.
            int iOut = 0;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = "SELECT TOP 1 wtk_ID AS [ID] "
                                          + "FROM sl_WalutaTabelaKursow "
                                          + "WHERE wtk_IdBanku=@idBanku AND wtk_Data<=@data "
                                          + "ORDER BY wtk_Data DESC";
                    command.Parameters.AddWithValue("@idBanku", idBanku);
                    // The time part is dropped, and ORDER BY ... DESC with TOP 1 picks the latest
                    // table not after that day. Example: with tables for a Monday and the
                    // following Thursday, asking for the Wednesday returns the Monday table.
                    command.Parameters.AddWithValue("@data", dData.Date);
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                iOut = int.Parse(r["ID"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return iOut;
        }

        /// <summary>
        /// Metoda zwraca zestaw kursów dla przekazanej maski kursów (ID) oraz waluty (ISO)
        /// </summary>
        /// <param name="connection">Połączenie do bazy danych</param>
        /// <param name="iID">ID maski kursów</param>
        /// <param name="sWaluta">ISO waluty</param>
        /// <param name="dSredni">Średni kusz</param>
        /// <param name="dKupna">Kupna kurs</param>
        /// <param name="dSprzedazy">Sprzedaży kurs</param>
        public static void DajKursyDla(SqlConnection connection, int iID, string sWaluta, out decimal dSredni, out decimal dKupna, out decimal dSprzedazy)
        {
            // C# requires out parameters to be assigned before anything can throw, so all three
            // start at 0. They stay 0 when no row matches or the query fails.
            dKupna = dSredni = dSprzedazy = 0;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = "SELECT wk_Sredni AS [Sredni], wk_Zakup AS [Kupna], wk_Sprzedaz "
                                          + "AS [Sprzedazy] FROM sl_WalutaKurs WHERE wk_IdTabeli=@idTabeli AND wk_Symbol=@symbol";
                    command.Parameters.AddWithValue("@idTabeli", iID);
                    // A null currency code is sent as an empty string, which matches no row, so
                    // the three rates remain 0.
                    command.Parameters.AddWithValue("@symbol", sWaluta ?? string.Empty);
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                // Values are parsed in order and kept as they are parsed. Example:
                                // if Kupna is NULL its text is "", decimal.Parse throws, dSredni
                                // keeps its value, and dKupna and dSprzedazy stay 0.
                                dSredni = decimal.Parse(r["Sredni"].ToString());
                                dKupna = decimal.Parse(r["Kupna"].ToString());
                                dSprzedazy = decimal.Parse(r["Sprzedazy"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A missing form of payment gives 0 days; any error, such as a NULL term, is shown and also
        /// gives 0. idTP is an int, so formatting it into the SQL cannot inject text.
        /// </summary>
        public static int DajIloscDniDlaTerminuPlatnosci(SqlConnection connection, int idTP)
        {
            int iOut = 0;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = string.Format("SELECT fp_Termin AS IleDni FROM sl_FormaPlatnosci WHERE fp_Id={0}", idTP);
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                // The value is read through the alias IleDni given in the query,
                                // so renaming the alias means changing this lookup too.
                                iOut = int.Parse(r["IleDni"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return iOut;
        }

        /// <summary>
        /// Adds the payment term to dData in calendar days, not working days. Example: a term of 14
        /// returns dData plus 14 days with the same time of day.
        /// </summary>
        public static DateTime DajTerminPlatnosciDla(SqlConnection connection, int idTP, DateTime dData)
        {
            DateTime dTmp = dData;
            int iDni = 0;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    // Same query as DajIloscDniDlaTerminuPlatnosci but without an alias, so the
                    // column is read by its own name below. idTP is an int, so the formatted text
                    // cannot carry other SQL.
                    command.CommandText = string.Format("SELECT fp_Termin FROM sl_FormaPlatnosci WHERE fp_Id={0}", idTP);
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                iDni = int.Parse(r["fp_Termin"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block runs on every path. When no row matches or an error occurs,
                // iDni is still 0 and dData comes back unchanged.
                dTmp = dData.AddDays(iDni);
            }

            return dTmp;
        }

        public static int DajIdTowaruDlSymbolu(SqlConnection connection, string sSymbol)
        {
            // -1 means no product with this symbol, or an error. Whether the match is
            // case-sensitive depends on the database collation.
            int iOut = -1;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.CommandText = "SELECT tw_Id FROM tw__Towar WHERE tw_Symbol=@symbol";
                    command.Parameters.AddWithValue("@symbol", sSymbol ?? string.Empty);
                    // With several rows for the same symbol, the first row the server returns is
                    // used; the query has no ORDER BY.
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            if (r.Read())
                            {
                                iOut = int.Parse(r["tw_Id"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return iOut;
        }

        /// <summary>
        /// Nothing is caught here, so errors reach the caller. Fill opens a closed connection
        /// itself and closes it again afterwards.
        /// </summary>
        public static DataTable GetData(SqlCommand command)
        {
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = command;
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public static DataTable Result(string query, SqlParameter[] parameters, SqlConnection connection, bool bCzySP = false)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    // A timeout of 0 means the command waits as long as the query takes.
                    command.CommandTimeout = 0;

                    command.CommandText = query;
                    command.CommandType = (bCzySP ? CommandType.StoredProcedure : CommandType.Text);

                    // A SqlParameter can belong to only one command's collection. Passing the same
                    // array to a second call therefore throws, which ends in the message box and
                    // an empty table, so each call needs new parameter objects.
                    if (parameters != null)
                        command.Parameters.AddRange(parameters);

                    // A connection that is not open is opened here and left open after the method
                    // returns; closing it is up to the caller.
                    if (command.Connection.State != ConnectionState.Open)
                        command.Connection.Open();

                    using (SqlDataReader reader = command.ExecuteReader())
                        table.Load(reader);
                }
            }
            catch (Exception ex)
            {
                // ToString shows the exception type, the messages of inner exceptions and the
                // stack trace. The table returned afterwards is empty or holds whatever was loaded
                // before the error.
                MessageBox.Show(ex.ToString());
            }
            finally
            { }
            return table;
        }

        /// <summary>
        /// Opens its own connection from connectionString and disposes it when the query ends, so
        /// nothing stays open. The same rule as above applies: each call needs new SqlParameter
        /// objects.
        /// </summary>
        public static DataTable Result(string query, SqlParameter[] parameters, string connectionString, bool bCzySP = false)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.CommandTimeout = 0;

                        command.CommandText = query;
                        command.CommandType = (bCzySP ? CommandType.StoredProcedure : CommandType.Text);

                        if (parameters != null)
                            command.Parameters.AddRange(parameters);

                        using (SqlDataReader reader = command.ExecuteReader())
                            table.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            { }
            return table;
        }

        /// <summary>
        /// Metoda sprawdzająca czy użytkownik w IDM'ie(PR_...) ma prawa do działania w danym module.
        /// UWAGA: Moduły wpisywane dużymi literami.
        /// UWAGA: Uprawnienia wpisywane małymi literami.
        /// </summary>
        /// <param name="connection">Połączenie z bazą danych.</param>
        /// <param name="sUprawnienie">Uprawnienie.</param>
        /// <param name="sModul">Moduł.</param>
        /// <returns>Czy ma prawa.</returns>
        public static bool UserMaPrawoDo(SqlConnection connection, int idUsera, string sUprawnienie, string sModul)
        {
            // The answer depends only on whether the procedure returns a result set with at least
            // one row; the values in that row are not read. Any error gives false.
            bool blnOut = false;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    // SQL Server accepts a procedure call without EXEC only as the first statement
                    // of a batch, which this text is. The parameters go to the procedure by
                    // position.
                    command.CommandText = "sp_CzyUserMaPrawo @idUsera, @uprawnienie, @modul";
                    command.Parameters.AddWithValue("@idUsera", idUsera);
                    command.Parameters.AddWithValue("@uprawnienie", sUprawnienie ?? string.Empty);
                    command.Parameters.AddWithValue("@modul", sModul ?? string.Empty);
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            blnOut = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return blnOut;
        }

        /// <summary>
        /// Metoda sprawdzająca czy użytkownik w IDM'ie(PR_...) ma prawa do działania w danym module.
        /// UWAGA: Moduły wpisywane dużymi literami.
        /// UWAGA: Uprawnienia wpisywane małymi literami.
        /// </summary>
        /// <param name="connection">Połączenie z bazą danych.</param>
        /// <param name="sUprawnienie">Uprawnienie.</param>
        /// <param name="sModul">Moduł.</param>
        /// <param name="idMagazynu">Pomagazyn.</param>
        /// <returns>Czy ma prawa.</returns>
        public static bool UserMaPrawoDo(SqlConnection connection, int idUsera, string sUprawnienie, string sModul, int idMagazynu)
        {
            bool blnOut = false;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    // Same as the four-argument overload, with idMagazynu passed as the fourth
                    // positional argument of the procedure.
                    command.CommandText = "sp_CzyUserMaPrawo @idUsera, @uprawnienie, @modul, @idMagazynu";
                    command.Parameters.AddWithValue("@idUsera", idUsera);
                    command.Parameters.AddWithValue("@uprawnienie", sUprawnienie ?? string.Empty);
                    command.Parameters.AddWithValue("@modul", sModul ?? string.Empty);
                    command.Parameters.AddWithValue("@idMagazynu", idMagazynu);
                    using (SqlDataReader r = command.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            blnOut = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return blnOut;
        }

        /// <summary>
        /// Metoda drukowania wg. okreslonego ustawienia wydruku
        /// </summary>
        /// <param name="nav">Instancja klasy Navireo.Application</param>
        /// <param name="dok_id">Id dokumentu do drukowania</param>
        /// <param name="id_wzorca">Id wzorca do drukowania</param>
        /// <param name="iIleKopii">Ilość kopii do wydrukowania</param>
        /// <param name="sDrukarka">Drukarka na którą należy wydrukować. Jeżeli pusta string drukuje na domyślną windowsową.</param>
        public static void DrukujWgUstawienia(ref InsERT.Navireo nav, int dok_id, int id_wzorca, int iIleKopii, string sDrukarka, bool bPokaz = false)
        {
            // A null sDrukarka throws at Length; this is caught and shown like any other error,
            // and nothing is printed.
            SuDokument dokument = null;
            SuDokumentyManager sudocmonager = null;
            UstawieniaWydruku ustawienia = null;
            try
            {
                ustawienia = new UstawieniaWydruku();
                sudocmonager = nav.SuDokumentyManager;
                ustawienia.WzorzecWydruku = id_wzorca;
                ustawienia.IloscKopii = iIleKopii;
                // A non-empty name selects that printer; an empty string uses the system default
                // printer.
                if (sDrukarka.Length > 0)
                {
                    ustawienia.Drukarka = sDrukarka;
                }
                else
                {
                    ustawienia.DrukarkaDomyslSysOp = true;
                }

                dokument = sudocmonager.WczytajDokument(dok_id);
                // With bPokaz the document is rendered with id_wzorca to a temporary PDF and
                // opened in a viewer. The copy count and printer in ustawienia are not used in
                // that branch.
                if (bPokaz)
                {
                    string sTempFile = string.Format("{0}{1}.pdf", System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
                    dokument.DrukujDoPlikuWgWzorca(id_wzorca, sTempFile, TypPlikuEnum.PlikPDF);
                    Pomocne.OtworzPDFzPliku(sTempFile);
                }
                else
                {
                    dokument.DrukujWgUstawien(ustawienia);
                }
                // Zamknij runs only when the document was printed or exported without error; the
                // finally block releases the COM wrappers in either case.
                dokument.Zamknij();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally
            {
                if (dokument != null)
                {
                    if (Marshal.IsComObject(dokument)) Marshal.ReleaseComObject(dokument);
                    dokument = null;
                }
                if (sudocmonager != null)
                {
                    if (Marshal.IsComObject(sudocmonager)) Marshal.ReleaseComObject(sudocmonager);
                    sudocmonager = null;
                }
                if (ustawienia != null)
                {
                    if (Marshal.IsComObject(ustawienia)) Marshal.ReleaseComObject(ustawienia);
                    ustawienia = null;
                }
            }
        }

        /// <summary>
        /// Metoda drukowania wg. okreslonego ustawienia wydruku
        /// </summary>
        /// <param name="nav">Instancja klasy Navireo.Application</param>
        /// <param name="id_zlecenia">Id zlecenia do drukowania</param>
        /// <param name="id_wzorca">Id wzorca do drukowania</param>
        /// <param name="iIleKopii">Ilość kopii do wydrukowania</param>
        /// <param name="sDrukarka">Drukarka na którą należy wydrukować. Jeżeli pusta string drukuje na domyślną windowsową.</param>
        public static void DrukujZlecenieWgUstawienia(ref InsERT.Navireo nav, int id_zlecenia, int id_wzorca, int iIleKopii, string sDrukarka, bool bPokaz = false)
        {
            // Follows the same steps as DrukujWgUstawienia, but for an order loaded through
            // ZleceniaManager.
            Zlecenie zlecenie = null;
            ZleceniaManager oZleceniaManager = null;
            UstawieniaWydruku ustawienia = null;
            try
            {
                ustawienia = new UstawieniaWydruku();
                oZleceniaManager = nav.ZleceniaManager;
                ustawienia.WzorzecWydruku = id_wzorca;
                ustawienia.IloscKopii = iIleKopii;
                if (sDrukarka.Length > 0)
                {
                    ustawienia.Drukarka = sDrukarka;
                }
                else
                {
                    ustawienia.DrukarkaDomyslSysOp = true;
                }

                zlecenie = oZleceniaManager.Wczytaj(id_zlecenia);
                if (bPokaz)
                {
                    // With bPokaz the order's own Drukuj method is called instead of the prepared
                    // print settings, so copies and printer are not applied.
                    zlecenie.Drukuj(true);
                }
                else
                {
                    zlecenie.DrukujWgUstawien(ustawienia);
                }
                zlecenie.Zamknij();
            }
            catch (Exception ex)
            {
                // The order id and the template id are placed before the error text, so the
                // message shows which print failed.
                MessageBox.Show(string.Format("{2}\n{3}\nBłąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace, id_zlecenia, id_wzorca));
            }
            finally
            {
                if (zlecenie != null)
                {
                    if (Marshal.IsComObject(zlecenie)) Marshal.ReleaseComObject(zlecenie);
                    zlecenie = null;
                }
                if (oZleceniaManager != null)
                {
                    if (Marshal.IsComObject(oZleceniaManager)) Marshal.ReleaseComObject(oZleceniaManager);
                    oZleceniaManager = null;
                }
                if (ustawienia != null)
                {
                    if (Marshal.IsComObject(ustawienia)) Marshal.ReleaseComObject(ustawienia);
                    ustawienia = null;
                }
            }
        }

        /// <summary>
        /// Metoda zwracająca connectionString dla bieżącej bazy danych w Navireo.
        /// Używana po to, aby wykorzystywać ten sam sposób połączenia (logujemy się do bazy po Windows;
        /// rozwiązanie jest wykorzystywane w sytuacji, gdy ktoś nie chcę podawać hasła do bazy danych).
        /// </summary>
        /// <param name="oNavireo">instancja aplikacji nawireo.Application</param>
        /// <returns>connectionString do bazy danych</returns>
        public static string DajConnectionString(InsERT.Navireo oNavireo)
        {
            // Builds a SqlClient connection string from the database connections that Navireo
            // already holds, adding back the password for SQL logins.
            SqlConnection connection = null;
            ADODB.Connection polaczenie = null;
            InsERT.Baza baza = null;
            string sPolAdo = string.Empty;
            string sPolSQL = string.Empty;
            try
            {
                baza = oNavireo.Baza;
                // The ADO.NET connection must really be a SqlConnection; any other type throws
                // InvalidCastException and ends in the rethrow below.
                connection = (SqlConnection)baza.PolaczenieAdoNet;
                polaczenie = baza.Polaczenie;
                sPolAdo = polaczenie.ConnectionString;

                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(connection.ConnectionString);

                // The connection string gets a fixed application name, whatever name it had
                // before.
                cs.ApplicationName = "Navireo";

                // With SQL authentication the password is usually absent from an opened
                // SqlConnection's ConnectionString, so it is recovered from the ADODB connection
                // string instead.
                if (cs.IntegratedSecurity == false)
                {
                    string sHaslo = string.Empty;
                    List<string> czesci = new List<string>(sPolAdo.Split(';'));
                    // Drops the OLE DB keywords that SqlConnectionStringBuilder does not accept.
                    // Example: "Provider=X;Data Source=S;User ID=u;Password=p" becomes "Data
                    // Source=S;User ID=u;Password=p", which yields the password "p". Any other
                    // keyword the builder does not know makes it throw.
                    czesci.RemoveAll(delegate(string szuk)
                    {
                        if (szuk.ToLower().StartsWith("provider=") || szuk.ToLower().StartsWith("use procedure for prepare=")
                            || szuk.ToLower().StartsWith("auto translate=") || szuk.ToLower().StartsWith("use encryption for data=")
                            || szuk.ToLower().StartsWith("tag with column collation when possible="))
                            return true;
                        else
                            return false;
                    });

                    sHaslo = (new SqlConnectionStringBuilder(String.Join(";", czesci.ToArray()))).Password;

                    cs.Password = sHaslo;
                }

                sPolSQL = cs.ConnectionString;
            }
            catch (Exception ex)
            {
                // The new exception's message is the original stack trace; the original type,
                // message and inner exception are not carried over.
                throw new Exception(ex.StackTrace);
            }
            finally
            {
                // The Baza wrapper obtained at the start is released whether or not building the
                // string succeeded.
                if (baza != null)
                {
                    if (Marshal.IsComObject(baza)) Marshal.ReleaseComObject(baza);
                    baza = null;
                }
            }

            // For SQL logins the returned string includes the password. Errors are rethrown rather
            // than returned, so an empty string is never the result of a failure.
            return sPolSQL;
        }
    }
}
