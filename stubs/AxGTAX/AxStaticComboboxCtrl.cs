// Zastępuje kontrolkę ActiveX listy rozwijanej gospodarza (AxGTAX.AxStaticComboboxCtrl):
// zwykła lista rozwijana Windows Forms z parami tekst/wartość, pozycje liczone od 1.
using System.Windows.Forms;

namespace AxGTAX
{
    public class AxStaticComboboxCtrl : ComboBox
    {
        private class Element
        {
            public string Tekst;
            public int Wartosc;
            public override string ToString() { return Tekst; }
        }

        public AxStaticComboboxCtrl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void UsunWszystko()
        {
            Items.Clear();
        }

        public void DodajElement(string sTekst, int iWartosc)
        {
            Items.Add(new Element { Tekst = sTekst, Wartosc = iWartosc });
        }

        /// <summary>Pozycja wybranego elementu od 1; 0 gdy nic nie wybrano.</summary>
        public int WybranyElement
        {
            get { return SelectedIndex + 1; }
            set { SelectedIndex = value - 1; }
        }

        public int LiczbaElementow
        {
            get { return Items.Count; }
        }

        public int PobierzWartoscElementu(int iPozycja)
        {
            return ((Element)Items[iPozycja - 1]).Wartosc;
        }

        public string PobierzTekstElementu(int iPozycja)
        {
            return ((Element)Items[iPozycja - 1]).Tekst;
        }
    }
}
