using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Pomocne;
using PomocneRad;


namespace i_KurierDPD
{
    public partial class ctrIdentyfikacjaDPD : UserControl
    {

        /// <summary>
        /// Connection string dla połączenia z SQL.
        /// </summary>
        public string UstawConnectionString
        { 
            set
            {
                this.sConStr = value;
            }
        }


        /// <summary>
        /// Id usera - system tylko statycznie dla jednego usera może działać (taryfa dystrybucyjna przypisana do usera a nie do kontrahenta) .
        /// </summary>
        public int IdUsera
        {
            get { return id_usera; }
            set { id_usera = value;}
        }
                                                                                                
                                                                                                                            
        _IdentyfikacjaDPD Ident;
                
        /// <summary>
        /// Trzyma informacje o lokalnej identyfikacji.
        /// </summary>

        public _IdentyfikacjaDPD DajIdentyfikacje
        {
            get { return Ident; }
        }

        /// <summary>
        /// Zasilanie dropdowna.
        /// </summary>
        public void ZasilListe()
        {
            // Nothing is loaded until UstawConnectionString has supplied a non-empty value. A load
            // error, or a user with no logins, leaves no identification, so callers see none chosen.
            if (this.sConStr.Length > 0)
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(sConStr))
                    {
                        conn.Open();

                        // Lists only the logins linked to id_usera, so IdUsera must be set before
                        // ZasilListe. With the default -1 the filter is id_user=-1.
                        string s = string.Format("SELECT I.id_Identyfikacja AS id, U.Nazwa+' ('+I.[login]+')' AS [Nazwa] FROM [dbo].[__DPD_Identyfikacja] AS I JOIN [dbo].[vUzytkownik] AS U ON  (I.id_user=U.id_usera) WHERE I.id_user={0}", this.id_usera);

                        PomocneDropDownList.ZasilKontrolke(ref radUzytkownicy, conn, s, "id", "Nazwa");

                        // Calls the handler directly so Ident is built for the first row right
                        // after loading, whether or not the index assignment raises the event. The
                        // handler ignores its arguments, so nulls are fine.
                        radUzytkownicy.SelectedIndex = 0;
                        this.radUzytkownicy_SelectedIndexChanged(null, null);
                    }
                }
                catch (Exception)
                {
                    Ident = null;
                }
                finally { }
            }
        }

        public int UstawWybrany
        {
            set
            {
                // Zero or negative values leave the current selection unchanged.
                if (value > 0)
                {
                    radUzytkownicy.SelectedValue = value.ToString();
                }
            }
        }

        public ctrIdentyfikacjaDPD()
        {
            InitializeComponent();
        }

        public ctrIdentyfikacjaDPD(int id_usera)
        {
            InitializeComponent();
            this.id_usera = id_usera;
        }

        /// <summary>
        /// Default -1 stays in force until IdUsera, or the constructor taking a user id, assigns it.
        /// </summary>
        int id_usera = -1;
        string sConStr = "";

        private void radUzytkownicy_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.sConStr.Length > 0)
            {
                try
                {
                    // Ident is rebuilt on every selection change. If the conversion or the
                    // constructor throws, no identification is left, not the previous one.
                    int id_ID = Convert.ToInt32(radUzytkownicy.SelectedValue); 
                    Ident = new _IdentyfikacjaDPD(this.sConStr, id_ID); 
                }
                catch (Exception)
                {
                    Ident = null;
                }
                finally { }
            }
        }
    }
}
