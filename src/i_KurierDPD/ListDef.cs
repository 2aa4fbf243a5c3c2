/*
 * Pairs an identifier string with a name string, both set through the constructor and changeable
 * afterwards through plain properties.
 */
namespace i_KurierDPD
{
    public class ListDef
    {
        string _sId;
        public string sId
        {
            get { return this._sId; }
            set { this._sId = value; }
        }
        string _sNazwa;
        public string sNazwa
        {
            get { return this._sNazwa; }
            set { this._sNazwa = value; }
        }
        public ListDef(string _sId, string _sNazwa)
        {
            this.sId = _sId;
            this.sNazwa = _sNazwa;
        }
    }  // public class ListDef
}  // namespace i_KurierDPD
