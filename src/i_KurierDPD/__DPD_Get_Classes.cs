/*
 * Two serializable data holders. _Platnik holds three boolean flags plus an FID number and a
 * postal code, both as strings. _IdentyfikacjaDPD holds the login, password and masterFID that
 * DPD_InOut copies into every service request, and can load them from the __DPD_Identyfikacja
 * table.
 */
using System;

using System.Xml.Serialization;

using System.Data;
using System.Data.SqlClient;

using i_KurierDPD.pl.com.dpd.dpdservices;

namespace i_KurierDPD
{
	[System.Serializable]
    public class _Platnik
	{
        private bool _CzyNadawca;
        public bool CzyNadawca
        {
            get { return this._CzyNadawca; }
            set { this._CzyNadawca = value; }
        }

        private bool _CzyOdbiorca;
        public bool CzyOdbiorca
        {
            get { return this._CzyOdbiorca; }
            set { this._CzyOdbiorca = value; }
        }

        private bool _CzyInny;
        public bool CzyInny
        {
            get { return this._CzyInny; }
            set { this._CzyInny = value; }
        }

        private string _NrFIDPlatnika;
        public string NrFIDPlatnika
        {
            get { return this._NrFIDPlatnika; }
            set { this._NrFIDPlatnika = value; }
        }

        private string _KodPocztowyPlatnika;
        public string KodPocztowyPlatnika
        {
            get { return this._KodPocztowyPlatnika; }
            set { this._KodPocztowyPlatnika = value; }
        }
        /// <summary>
        /// Defaults: CzyNadawca true, the other flags false, and both strings empty rather than
        /// null.
        /// </summary>
        public _Platnik()
        {
            CzyNadawca = true;
            CzyOdbiorca = false;
            CzyInny = false;
            this.NrFIDPlatnika = "";
            this.KodPocztowyPlatnika = "";
        }

        /// <summary>
        /// Nothing keeps the three flags exclusive. This constructor stores whatever combination it
        /// is given.
        /// </summary>
        public _Platnik(
            bool _CzyNadawca,
            bool _CzyOdbiorca,
            bool _CzyInny,
            String _NrFIDPlatnika,
            String _KodPocztowyPlatnika
            )
		{
            CzyNadawca = _CzyNadawca;
            CzyOdbiorca = _CzyOdbiorca;
            CzyInny = _CzyInny;
            this.NrFIDPlatnika = _NrFIDPlatnika;
            this.KodPocztowyPlatnika = _KodPocztowyPlatnika;
		}

	}  // class _Platnik




    [System.Serializable]
    public class _IdentyfikacjaDPD
    {
        int _ID;
        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
        /// <summary>
        /// The SQL constructor never sets id_user, so it stays 0 after loading.
        /// </summary>
        int _id_user;
        public int id_user
        {
            get { return this._id_user; }
            set { this._id_user = value; }
        }
        string _login;
        public string login
        {
            get { return this._login; }
            set { this._login = value; }
        }
        string _password;
        public string password
        {
            get { return this._password; }
            set { this._password = value; }
        }
        int _masterFID;
        public int masterFID
        {
            get { return this._masterFID; }
            set { this._masterFID = value; }
        }
        public _IdentyfikacjaDPD()
        {
        }

        /// <summary>
        /// Opens its own connection, reads the row for the given id, and disposes the reader,
        /// command and connection on exit, including on exceptions.
        /// </summary>
        public _IdentyfikacjaDPD(string sConStr, Int32 id)
        {
            using (SqlConnection cn = new SqlConnection(sConStr))
            {
                // A newly created connection is always Closed, so this always opens it.
                if (cn.State == ConnectionState.Closed) { cn.Open(); }
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandText = "SELECT * FROM [dbo].[__DPD_Identyfikacja] AS I WHERE I.id_Identyfikacja=@id";
                    // The id is passed as a parameter, not concatenated into the SQL text.
                    cmd.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader sqlOdczyt = cmd.ExecuteReader())
                    {
                        // With no matching row every field keeps its default: 0 and null. With
                        // several rows the last one read wins.
                        while (sqlOdczyt.Read())
                        {
                            this.ID = Convert.ToInt32(sqlOdczyt["id_Identyfikacja"]);
                            this.login = sqlOdczyt["login"].ToString();
                            // A NULL login or password becomes "" through ToString. A NULL
                            // id_Identyfikacja or masterFID makes Convert.ToInt32 throw, and the
                            // exception leaves the constructor.
                            this.password = sqlOdczyt["password"].ToString();
                            this.masterFID = Convert.ToInt32(sqlOdczyt["masterFID"]);
                        }  // while (sqlOdczyt.Read())
                    }  // using (SqlDataReader sqlOdczyt = cmd.ExecuteReader())
                }  // using (SqlCommand cmd = new SqlCommand())
            }  // using (SqlConnection cn = new SqlConnection(sConStr))

        }  // public _IdentyfikacjaDPD(string sConStr)

    }  // class _IdentyfikacjaDPD

}  // namespace i_KurierDPD
