/*
 * Reads and writes the DPD courier tables in SQL Server, with every method opening its own
 * connection and keeping no state between calls. Sender details come from a stored procedure.
 * Shipments, their parcels and the links to documents are inserted as rows. Parcel rows are later
 * updated with print and confirmation flags and a label image, and country names and codes are
 * looked up. The tables are joined on packageId and parcelId, so parcel rows must exist before the
 * UPDATE-based methods or the DajPrzesylke join can find them; otherwise those calls affect no
 * rows and return false or nothing. Most write methods take bWyswietlKomunikat, which picks
 * between a message box with a false result and a wrapped exception.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using Pomocne;


using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace i_KurierDPD
{
    /// <summary>
    /// Operacje bazodanowe.
    /// </summary>
    public class DB_DPD
    {
        /// <summary>
        /// Pobiera dane dla identyfikacji.
        /// </summary>
        /// <param name="sConStr">Connection string dla SQL.</param>
        /// <param name="bSello">Ustawienia dla Sello.</param>
        /// <returns>Zwraca dane adresowe.</returns>
        public static _DaneAdresowe DajDanePodmiotu(string sConStr, bool bSello = false )
        {
            // The object is only returned after the procedure and every read below succeed; on any
            // failure the method throws, so callers never receive a partly filled object.
            _DaneAdresowe _DA = new _DaneAdresowe();
            
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    cs.Open();
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.Connection = cs;
                        // bSello only chooses which stored procedure runs, so both procedures must
                        // declare the same seven output parameters with the names used below.
                        cm.CommandText = bSello ? "__DPD_DajDanePodmiotuSello" : "__DPD_DajDanePodmiotu";


                        // Output parameters of variable length need a Size, and 50 here caps each
                        // value read back from the procedure at 50 characters.
                        SqlParameter par_NazwaPelna = new SqlParameter("@NazwaPelna", SqlDbType.VarChar, 50);
                        par_NazwaPelna.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_NazwaPelna);


                        SqlParameter par_Adres = new SqlParameter("@Adres", SqlDbType.VarChar, 50);
                        par_Adres.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_Adres);


                        SqlParameter par_Kod = new SqlParameter("@Kod", SqlDbType.VarChar, 50);
                        par_Kod.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_Kod);


                        SqlParameter par_Miasto= new SqlParameter("@Miasto", SqlDbType.VarChar, 50);
                        par_Miasto.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_Miasto);

                        SqlParameter par_Kraj= new SqlParameter("@Kraj", SqlDbType.VarChar, 50);
                        par_Kraj.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_Kraj);


                        
                        SqlParameter par_Telefon = new SqlParameter("@Telefon", SqlDbType.VarChar, 50);
                        par_Telefon.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_Telefon);

                        
                        SqlParameter par_Email = new SqlParameter("@Email", SqlDbType.VarChar, 50);
                        par_Email.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(par_Email);

                        // The output parameter values are only populated once the command has
                        // executed, which is why every read of Value comes after this call.
                        cm.ExecuteNonQuery();
                         _DA.Contact = "";
                        // If the procedure leaves an output as NULL, Value is DBNull and ToString
                        // gives an empty string rather than throwing.
                        _DA.Company = par_NazwaPelna.Value.ToString();                        
                        // Name mirrors the company name and Contact is left blank, so the sender
                        // is described by the company alone.
                        _DA.Name = _DA.Company;
                        _DA.Address = par_Adres.Value.ToString();
                        _DA.PostalCode = par_Kod.Value.ToString();
                        _DA.City = par_Miasto.Value.ToString();
                        // The country name returned by the procedure is turned into a code by
                        // looking up __DPD_Kraje.Opis. This opens a second connection while the
                        // first is still open. A name with no match yields an empty code instead
                        // of an error.
                        _DA.CountryCode = DajKodKrajuDla(sConStr, Convert.ToString(par_Kraj.Value), true);
                        _DA.Phone = par_Telefon.Value.ToString();
                        _DA.Email = par_Email.Value.ToString();
                    }
                }
            } 
            catch (Exception ex)
            {
                // The original exception is replaced by a plain Exception carrying its message and
                // stack trace as text, so callers cannot catch by the original exception type.
                throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally { }

            return _DA;
        }


        
        /// <summary>
        /// Zapisuje dane wysłanej przesyłki.
        /// </summary>
        /// <param name="sConStr">SQL connection string.</param>
        /// <param name="sessionId">Id sesji pobrana z odpowiedzi wsdl.</param>
        /// <param name="packageId">Id paczki pobrana z odpowiedzi wsdl.</param>
        /// <param name="id_wysylajacego">Id identyfikacji.</param>
        /// <param name="IlePaczek">Ilość wysyłanych paczek dla przesyłki.</param>
        /// <param name="Request">Request przesyłany do wsdl.</param>
        /// <param name="Response">Response jaki otrzymaliśmy z wsdl.</param>
        /// <param name="Status">Status wysyłki.</param>
        /// <param name="addressSender">XML adresu Sender.</param>
        /// <param name="addressReceiver">XML adresu Receiver.</param>
        /// <param name="services">XML usług Services.</param>
        /// <param name="PayerFid">Id płatnika.</param>
        /// <param name="WartoscDeklarowana">Wartość deklarowana.</param>
        /// <param name="CUD">Usługa CUD.</param>
        /// <param name="ROD">Usługa ROD.</param>
        /// <param name="COD">Pobranie.</param>
        /// <param name="KwotaPobrania">Kwota pobrania jeśli COD.</param>
        /// <param name="inPers">Usługa inPers.</param>
        /// <param name="selfCol">Usługa selfCol.</param>
        /// <param name="privPers">Usługa privPers.</param>
        /// <param name="ref1">Dodatkowe opisy.</param>
        /// <param name="ref2">Dodatkowe opisy.</param>
        /// <param name="ref3">Dodatkowe opisy.</param>
        /// <param name="sTyp">Rodzaj zapytania za pomocą 1 znaku.</param>
        /// <param name="bWyswietlKomunikat">Zamiast komunikatu daje wyjątek.</param>
        /// <returns>Zwraca true jeśli przebiegło pomyślnie.</returns>
        public static bool ZapiszPrzesylke(string sConStr, long sessionId, long packageId, int id_wysylajacego, int IlePaczek, string Request, string Response,
            string Status, string addressSender, string addressReceiver, string services, long PayerFid, decimal WartoscDeklarowana, bool CUD,
            bool ROD, bool COD, decimal KwotaPobrania, bool inPers, bool selfCol, bool privPers, string ref1, string ref2, string ref3, string sTyp, bool bWyswietlKomunikat = true )
        {
            // Stays 0 when the insert fails and the message box path is taken, which makes the
            // method return false.
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.Connection = cs;

                                              


                        // DataWysylki is stamped by the server with getdate(), not taken from the
                        // caller. The column list and @P1..@P23 are matched by position, so adding
                        // a column means extending both lists and adding a parameter.
                        cm.CommandText = "INSERT INTO [dbo].[__DPD_Przesylki]([sessionId],[packageId],[DataWysylki],[id_wysylajacego],[IlePaczek],[Request],"+
                            "[Response],[Status],[addressSender],[addressReceiver],[services],[PayerFid],[WartoscDeklarowana],[CUD],[ROD],[COD],[KwotaPobrania],"+
                            "[inPers],[selfCol],[privPers],[ref1],[ref2],[ref3],[Typ]) VALUES(@P1,@P2,getdate(),@P3,@P4,@P5,@P6,@P7,@P8,@P9,@P10,@P11,@P12,@P13,@P14,"+
                            "@P15,@P16,@P17,@P18,@P19,@P20,@P21,@P22,@P23)";


                        SqlParameter par_P1 = new SqlParameter("@P1", SqlDbType.BigInt);
                        par_P1.Direction = ParameterDirection.Input;
                        par_P1.Value = sessionId;
                        cm.Parameters.Add(par_P1);

                        SqlParameter par_P2 = new SqlParameter("@P2", SqlDbType.BigInt);
                        par_P2.Direction = ParameterDirection.Input;
                        par_P2.Value = packageId;
                        cm.Parameters.Add(par_P2);

                        SqlParameter par_P3 = new SqlParameter("@P3", SqlDbType.Int);
                        par_P3.Direction = ParameterDirection.Input;
                        par_P3.Value = id_wysylajacego;
                        cm.Parameters.Add(par_P3);

                        SqlParameter par_P4 = new SqlParameter("@P4", SqlDbType.Int);
                        par_P4.Direction = ParameterDirection.Input;
                        par_P4.Value = IlePaczek;
                        cm.Parameters.Add(par_P4);

                        // Request, Response and the three address and service strings go into Xml
                        // parameters, so each must be well-formed XML or the server rejects the
                        // whole insert.
                        SqlParameter par_P5 = new SqlParameter("@P5", SqlDbType.Xml);
                        par_P5.Direction = ParameterDirection.Input;
                        par_P5.Value = Request;
                        cm.Parameters.Add(par_P5);

                        SqlParameter par_P6 = new SqlParameter("@P6", SqlDbType.Xml);
                        par_P6.Direction = ParameterDirection.Input;
                        par_P6.Value = Response;
                        cm.Parameters.Add(par_P6);

                        SqlParameter par_P7 = new SqlParameter("@P7", SqlDbType.NVarChar , 50);
                        par_P7.Direction = ParameterDirection.Input;
                        par_P7.Value = Status;
                        cm.Parameters.Add(par_P7);

                        SqlParameter par_P8 = new SqlParameter("@P8", SqlDbType.Xml);
                        par_P8.Direction = ParameterDirection.Input;
                        par_P8.Value = addressSender;
                        cm.Parameters.Add(par_P8);

                        SqlParameter par_P9 = new SqlParameter("@P9", SqlDbType.Xml);
                        par_P9.Direction = ParameterDirection.Input;
                        par_P9.Value = addressReceiver;
                        cm.Parameters.Add(par_P9);

                        SqlParameter par_P10 = new SqlParameter("@P10", SqlDbType.Xml);
                        par_P10.Direction = ParameterDirection.Input;
                        par_P10.Value = services;
                        cm.Parameters.Add(par_P10);

                        // PayerFid arrives as long but is sent as a 32-bit Int, so its value must
                        // lie within int range for the insert to run.
                        SqlParameter par_P11 = new SqlParameter("@P11", SqlDbType.Int);
                        par_P11.Direction = ParameterDirection.Input;
                        par_P11.Value = PayerFid;
                        cm.Parameters.Add(par_P11);

                        // Declared value and cash-on-delivery amount are sent as Money, which
                        // keeps four decimal places.
                        SqlParameter par_P12 = new SqlParameter("@P12", SqlDbType.Money);
                        par_P12.Direction = ParameterDirection.Input;
                        par_P12.Value = WartoscDeklarowana;
                        cm.Parameters.Add(par_P12);

                        SqlParameter par_P13 = new SqlParameter("@P13", SqlDbType.Bit);
                        par_P13.Direction = ParameterDirection.Input;
                        par_P13.Value = CUD;
                        cm.Parameters.Add(par_P13);

                        SqlParameter par_P14 = new SqlParameter("@P14", SqlDbType.Bit);
                        par_P14.Direction = ParameterDirection.Input;
                        par_P14.Value = ROD;
                        cm.Parameters.Add(par_P14);

                        SqlParameter par_P15 = new SqlParameter("@P15", SqlDbType.Bit);
                        par_P15.Direction = ParameterDirection.Input;
                        par_P15.Value = COD;
                        cm.Parameters.Add(par_P15);

                        SqlParameter par_P16 = new SqlParameter("@P16", SqlDbType.Money);
                        par_P16.Direction = ParameterDirection.Input;
                        par_P16.Value = KwotaPobrania;
                        cm.Parameters.Add(par_P16);

                        SqlParameter par_P17 = new SqlParameter("@P17", SqlDbType.Bit);
                        par_P17.Direction = ParameterDirection.Input;
                        par_P17.Value = inPers;
                        cm.Parameters.Add(par_P17);

                        SqlParameter par_P18 = new SqlParameter("@P18", SqlDbType.Bit);
                        par_P18.Direction = ParameterDirection.Input;
                        par_P18.Value = selfCol;
                        cm.Parameters.Add(par_P18);

                        SqlParameter par_P19 = new SqlParameter("@P19", SqlDbType.Bit);
                        par_P19.Direction = ParameterDirection.Input;
                        par_P19.Value = privPers;
                        cm.Parameters.Add(par_P19);

                        // The three reference texts are VarChar(50); the parameter Size cuts
                        // longer input to 50 characters before it is sent.
                        SqlParameter par_P20 = new SqlParameter("@P20", SqlDbType.VarChar , 50);
                        par_P20.Direction = ParameterDirection.Input;
                        par_P20.Value = ref1;
                        cm.Parameters.Add(par_P20);

                        SqlParameter par_P21 = new SqlParameter("@P21", SqlDbType.VarChar, 50);
                        par_P21.Direction = ParameterDirection.Input;
                        par_P21.Value = ref2;
                        cm.Parameters.Add(par_P21);

                        SqlParameter par_P22 = new SqlParameter("@P22", SqlDbType.VarChar, 50);
                        par_P22.Direction = ParameterDirection.Input;
                        par_P22.Value = ref3;
                        cm.Parameters.Add(par_P22);
                                                                        
                        // Size 1 means only the first character of sTyp is stored, for example
                        // "AB" is sent as "A".
                        SqlParameter par_P23 = new SqlParameter("@P23", SqlDbType.VarChar, 1);
                        par_P23.Direction = ParameterDirection.Input;
                        par_P23.Value = sTyp;
                        cm.Parameters.Add(par_P23);

                        // ExecuteNonQuery returns the number of inserted rows, 1 for this
                        // single-row insert.
                        i = cm.ExecuteNonQuery();                       
                    }
                }
            }
            catch (Exception ex)
            {
                // With the flag set, the error is shown and swallowed and the method returns
                // false. Otherwise it is rethrown in the same wrapped form as in DajDanePodmiotu.
                if (bWyswietlKomunikat)
                {
                    RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszPrzesylke", ex.Message)); 
                }
                else
                {
                    throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
                }
            }
            finally { }
            // True only when the row was actually inserted.
            return (i > 0);
        }


        /// <summary>
        /// Pobiera przesyłkę zapisaną przez ZapiszPrzesylke z listami przewozowymi jej paczek.
        /// </summary>
        /// <param name="sConStr">SQL connection string.</param>
        /// <param name="packageId">Id przesyłki.</param>
        /// <returns>Wiersz przesyłki dla każdej jej paczki, wg parcelId.</returns>
        public static DataTable DajPrzesylke(string sConStr, long packageId)
        {
            // The inner join returns one row per parcel, with the shipment columns repeated and
            // that parcel's waybill added, sorted by parcelId. A shipment saved without any
            // ZapiszPaczke rows yields an empty table.
            return Pomocne.Pomocne.Result("SELECT P.*, K.waybill FROM [dbo].[__DPD_Przesylki] AS P JOIN [dbo].[__DPD_Paczki] AS K ON (K.packageId=P.packageId) WHERE P.packageId=@packageId ORDER BY K.parcelId",
                new SqlParameter[] { new SqlParameter("@packageId", packageId) }, sConStr);
        }


        /// <summary>
        /// Zapisuje info o paczce.
        /// </summary>
        /// <param name="sConStr">Connection string SQL.</param>
        /// <param name="parcelId">Id przypisywana do paczki.</param>
        /// <param name="packageId">Id przesyłki.</param>
        /// <param name="waybill">Nr listu przewozowego.</param>
        /// <param name="bWyswietlKomunikat">Zamiast komunikatu zwraca wyjątek.</param>
        /// <returns>Zwraca true jeśli uda się zapisac paczkę.</returns>
        public static bool ZapiszPaczke(string sConStr, long parcelId, long packageId, string waybill, bool bWyswietlKomunikat = true)
        {
            // Remains 0 on a handled failure, so the result is false.
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.Connection = cs;
                        // Each parcel row points back to its shipment through packageId, which is
                        // the key DajPrzesylke joins on; parcelId is the key the later print,
                        // confirmation and label updates use.
                        cm.CommandText = "INSERT INTO [__DPD_Paczki]([parcelId], [packageId], [waybill] ) VALUES(@P1,@P2,@P3)";

                        
                        SqlParameter par_P1 = new SqlParameter("@P1", SqlDbType.BigInt);
                        par_P1.Direction = ParameterDirection.Input;
                        par_P1.Value = parcelId;
                        cm.Parameters.Add(par_P1);

                        SqlParameter par_P2 = new SqlParameter("@P2", SqlDbType.BigInt);
                        par_P2.Direction = ParameterDirection.Input;
                        par_P2.Value = packageId;
                        cm.Parameters.Add(par_P2);

                        // The waybill number is sent as NVarChar of at most 50 characters.
                        SqlParameter par_P3 = new SqlParameter("@P3", SqlDbType.NVarChar , 50 );
                        par_P3.Direction = ParameterDirection.Input;
                        par_P3.Value = waybill;
                        cm.Parameters.Add(par_P3);

                        i = cm.ExecuteNonQuery();                       
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                    RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszPaczke", ex.Message));
                else throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally { }
            // True when the parcel row was inserted.
            return (i > 0);
        }


        /// <summary>
        /// Marks the listed parcels as printed and stamps DataWydruku with the server time in one
        /// UPDATE; it returns true when at least one row changed and follows the same
        /// bWyswietlKomunikat rule as the other writers.
        /// </summary>
        public static bool ZapiszWydruk(string sConStr, List<long> ListaParcels, bool bWyswietlKomunikat = true)
        {
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();                   

                    string ids = "";

                    // Joins the ids with commas and no trailing comma: for [101, 102, 103] the
                    // three passes give "101,", "101,102," and "101,102,103". The values are
                    // longs, so only their digits go into the SQL text.
                    for (int idx = 0; idx < ListaParcels.Count; idx++)
                        ids = string.Format("{0}{1}{2}", ids, ListaParcels[idx].ToString(), (ListaParcels.Count-1 != idx) ? "," : "");

                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.Connection = cs;
                        // With an empty list the clause becomes IN (), which the server rejects,
                        // so the call goes to the catch block.
                        cm.CommandText = string.Format("UPDATE [__DPD_Paczki] SET Wydrukowano=1, DataWydruku=getdate() WHERE ([parcelId] IN ({0}))", ids);
                        i = cm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                    RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszWydruk", ex.Message));
                else throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally { }
            // Any updated row makes the result true, even if some ids matched no parcel.
            return (i > 0);
        }


        /// <summary>
        /// Marks the listed parcels as confirmed, stamps DataPotwierdzenia with the server time and
        /// stores the same id_potwierdzenia on each of them.
        /// </summary>
        public static bool ZapiszPotwierdzenie(string sConStr, List<long> ListaPaczek, long id_potwierdzenia, bool bWyswietlKomunikat = true)
        {
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    string ids = "";

                    // Builds the same comma-separated id list as ZapiszWydruk, for example [7, 8]
                    // gives "7,8".
                    for (int idx = 0; idx < ListaPaczek.Count; idx++)
                        ids = string.Format("{0}{1}{2}", ids, ListaPaczek[idx].ToString(), (ListaPaczek.Count - 1 != idx) ? "," : "");

                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.Connection = cs;
                        // id_potwierdzenia is written into the statement text as a number, and
                        // every parcel in the list receives it; an empty list fails the same way
                        // as in ZapiszWydruk.
                        cm.CommandText = string.Format("UPDATE [__DPD_Paczki] SET Potwierdzono=1, DataPotwierdzenia=getdate(), id_potwierdzenia={0} WHERE ([parcelId] IN ({1}))", id_potwierdzenia, ids);
                        i = cm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the earlier methods, with the flag false the error is rethrown.
                if (bWyswietlKomunikat)
                    RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszPotwierdzenie", ex.Message));
                else throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally { }
            // True when at least one parcel row was updated.
            return (i > 0);
        }



        /// <summary>
        /// Zapisuje powiązania przesyłki z dokumentem.
        /// </summary>
        /// <param name="sConStr">Connection string SQL.</param>
        /// <param name="packageId">Id przesyłki.</param>
        /// <param name="kh_id">Id kontrahenta.</param>
        /// <param name="dok_id">Id dokumentu (opcjonalne).</param>
        /// <param name="bWyswietlKomunikat">Czy wyświetlić komunikat o błędzie.</param>
        /// <returns>Trzyma true jeśli pomyślnie zapisanie operacji.</returns>
        public static bool ZapiszPowiazanie(string sConStr, long packageId, int kh_id, int dok_id = -1, bool bWyswietlKomunikat = true)
        {
            // Remains 0 on a handled failure, so the result is false.
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();
                    
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.Connection = cs;
                        // Each call adds a new link row, so calling it twice for the same shipment
                        // and customer stores two rows.
                        cm.CommandText = "INSERT INTO [__DPD_Przesylki_Powiazania]([packageId], [id_kh], [id_dokumentu]) VALUES(@P1,@P2,@P3)";

                        
                        SqlParameter par_P1 = new SqlParameter("@P1", SqlDbType.BigInt);
                        par_P1.Direction = ParameterDirection.Input;
                        par_P1.Value = packageId;
                        cm.Parameters.Add(par_P1);

                        SqlParameter par_P2 = new SqlParameter("@P2", SqlDbType.Int);
                        par_P2.Direction = ParameterDirection.Input;
                        par_P2.Value = kh_id;
                        cm.Parameters.Add(par_P2);

                        SqlParameter par_P3 = new SqlParameter("@P3", SqlDbType.Int);
                        par_P3.Direction = ParameterDirection.Input;
                        // Any dok_id of 0 or below, including the default -1, is stored as NULL,
                        // so a link to a customer alone is recorded without a document.
                        if (dok_id > 0)
                            par_P3.Value = dok_id;
                        else par_P3.Value = DBNull.Value;
                        cm.Parameters.Add(par_P3);
                        
                        i = cm.ExecuteNonQuery();                       
                    }
                }
            }
            catch (Exception ex)
            {
                // As in ZapiszPotwierdzenie, with the flag false the error is rethrown.
                if (bWyswietlKomunikat)
                    RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszPowiazanie", ex.Message));
                else throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally { }
            // True when the link row was inserted.
            return (i > 0);
        }


        /// <summary>
        /// Zapisywanie etykiety w formie obrazu w SQL.
        /// </summary>
        /// <param name="sConStr">SQL cs.</param>
        /// <param name="parcelId">Numer paczki.</param>
        /// <param name="etykieta">Dane w formacie byte[].</param>
        /// <param name="bWyswietlKomunikat">Czy wyświetlić komunikat o błędzie.</param>
        /// <returns>Zwraca true w przypadku powodzenia.</returns>
        public static bool ZapiszEtykiete(string sConStr, long parcelId, byte[] etykieta, bool bWyswietlKomunikat = true)
        {
            
            // Remains 0 if the update fails or matches no parcel.
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.Connection = cs;
                        // Only updates an existing parcel row. If no row has this parcelId, zero
                        // rows change and the method returns false without any error.
                        cm.CommandText = "UPDATE [__DPD_Paczki] SET Etykieta=@P1 WHERE ([parcelId]=@P2)";

                        // The label bytes are sent as an Image value into the Etykieta column,
                        // which PobierzEtykiete reads back as a byte array.
                        SqlParameter par_P1 = new SqlParameter("@P1", SqlDbType.Image);
                        par_P1.Direction = ParameterDirection.Input;
                        par_P1.Value = etykieta;
                        cm.Parameters.Add(par_P1);

                        SqlParameter par_P2 = new SqlParameter("@P2", SqlDbType.BigInt);
                        par_P2.Direction = ParameterDirection.Input;
                        par_P2.Value = parcelId;
                        cm.Parameters.Add(par_P2);

                       i = cm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                    RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszEtykiete", ex.Message));
                else throw new Exception(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace));
            }
            finally { }
            // True only when the parcel row existed and was updated.
            return (i > 0);
        }


        /// <summary>
        /// Pobiera etykietę z bazy danych.
        /// </summary>
        /// <param name="sConStr">Connection string.</param>
        /// <param name="parcelId">Nr paczki dla której pobieramy informację o paczce.</param>
        /// <returns>Zwraca dane binarne w formacie wykorzystywanym przez aplikację.</returns>
        public static byte[] PobierzEtykiete(string sConStr, long parcelId)
        {
            // Stays null when no label is found or the read fails, so callers must check for null.
            byte[] ret= null;

            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    // DATALENGTH(Etykieta)>0 excludes both NULL and zero-length labels, so a
                    // parcel without a stored label returns no row and the method returns null.
                    string sSQL = string.Format("SELECT DATALENGTH(Etykieta) AS IleBytow, Etykieta FROM [__DPD_Paczki] WHERE  DATALENGTH(Etykieta)>0 AND parcelId={0}", parcelId);

                    using (SqlCommand cm = new SqlCommand(sSQL, cs))
                    {
                        using (SqlDataReader reader = cm.ExecuteReader())
                        {
                            // Only the first matching row is read.
                            if (reader.HasRows && reader.Read())
                            {
                                int ileBajtow = int.Parse(reader["IleBytow"].ToString());
                                ret = (byte[])reader["Etykieta"];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the writers there is no flag here: errors always show a message box and
                // the method returns null.
                RadMessageBox.Show(string.Format("{0}:{1}", "PobierzEtykiete", ex.Message));
            }
            finally { }
            return ret;
        }


        /// <summary>
        /// Pobiera kod państwa na podstawie tabeli podręcznej w SQL.
        /// </summary>
        /// <param name="sConStr">Connection string.</param>
        /// <param name="sNazwa">Nazwa kraju.</param>
        /// <param name="bKrajISO">true - wyszukiwanie po opisie w tabeli krajów, false - po nazwie państwa ze słownika.</param>
        /// <returns>Zwraca kod kraju.</returns>
        public static string DajKodKrajuDla(string sConStr, string sNazwa, bool bKrajISO )
        {
            // Returned unchanged as an empty string when no code is found or the query fails.
            string ret_odp= "";

            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    // With bKrajISO true the name is matched against __DPD_Kraje.Opis. Otherwise
                    // it is matched against pa_Nazwa in sl_Panstwo, linked by pa_KodPanstwaUE =
                    // Kod; the WHERE on pa_Nazwa drops rows without a dictionary match, so the
                    // LEFT JOIN acts as an inner one.
                    string sSQL = bKrajISO ? "SELECT Kod FROM [__DPD_Kraje] WHERE Opis = @Nazwa" : 
                                            "SELECT Kod FROM [__DPD_Kraje] LEFT JOIN sl_Panstwo ON (sl_Panstwo.pa_KodPanstwaUE = [__DPD_Kraje].Kod) WHERE pa_Nazwa = @Nazwa";

                    using (SqlCommand cm = new SqlCommand(sSQL, cs))
                    {
                        // A null name is sent as an empty string, since a parameter value of null
                        // would not be sent at all.
                        cm.Parameters.AddWithValue("@Nazwa", sNazwa ?? "");
                        // ExecuteScalar gives the first column of the first row, or null when
                        // nothing matches; Convert.ToString turns null and DBNull into an empty
                        // string.
                        ret_odp = Convert.ToString(cm.ExecuteScalar());
                    }

                }
            }
            catch (Exception)
            {
            }
            finally { }


            return ret_odp;
        }


        /// <summary>
        /// Looks up the numeric id_kraju for a country code, the reverse direction of the string
        /// overload above.
        /// </summary>
        public static int DajKodKrajuDla(string sConStr, string sKod)
        {
            // -1 survives only if the query throws before TryParse runs.
            int nRetOdp = -1;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    using (SqlCommand cm = new SqlCommand("SELECT id_kraju FROM [__DPD_Kraje] WHERE Kod = @Kod", cs))
                    {
                        cm.Parameters.AddWithValue("@Kod", sKod ?? "");
                        string s = Convert.ToString(cm.ExecuteScalar());
                        // TryParse always assigns its out argument, so when no row matches the
                        // empty string fails to parse and the result becomes 0, not -1.
                        int.TryParse(s, out nRetOdp);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally { }


            // So 0 means the code was not found, -1 means the lookup failed, and any other value
            // is the matched id_kraju.
            return nRetOdp;
        }
    }
}
