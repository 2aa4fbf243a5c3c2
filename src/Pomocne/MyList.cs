/*
 * Holds an integer ID with a text description; the constructor sets both, and their properties let
 * them change later.
 */
using System.Runtime.InteropServices;

namespace Pomocne
{
    /// <summary>
    /// Kept out of COM visibility.
    /// </summary>
    [ComVisible(false)]
    public class MyList
    {
        private int _ID;
        private string _Opis;

        public MyList(int id, string opis)
        {
            _ID = id;
            _Opis = opis;
        }

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        public string Opis
        {
            get
            {
                return _Opis;
            }
            set
            {
                _Opis = value;
            }
        }
    }
}
