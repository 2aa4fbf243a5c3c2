/*
 * Builds a DPD shipment from in-memory data, registers it with the DPD package web service, saves
 * the request, response, parcels and labels in the database, and can read a saved shipment back.
 * _DaneWysylkiDPD holds the identification, the sender and receiver addresses (_DaneAdresowe), the
 * services (_Uslugi), the payer and the parcel list (_Paczka). Its constructor, and the
 * parameterless constructors of _Paczka and _Uslugi, fill defaults from application settings.
 * Wyslij maps these objects into the generated service types and calls generatePackagesNumbersV1.
 * On a positive session id it saves the shipment, each parcel and each parcel's label, then may
 * print the labels and show the waybill. Wczytaj rebuilds the object from the saved row and from
 * the XML that Wyslij serialized, so it depends on the columns and XML shapes Wyslij stores.
 */
using System;
using System.Collections.Generic;
using i_KurierDPD.pl.com.dpd.dpdservices;
using OpenUMLFeV2 = i_KurierDPD.pl.com.dpd.dpdservices;
using Telerik.WinControls;

namespace i_KurierDPD
{
    /// <summary>
    /// One shipment. Wyslij copies sessionId and packageId from every service response, even a
    /// failed one, while waybill is set only when the session id is positive.
    /// </summary>
    [Serializable]
    public class _DaneWysylkiDPD
    {
        /// <summary>
        /// Creates every nested object so Wyslij can dereference Identyfikacja, Nadawca, Odbiorca,
        /// Uslugi, Platnik and Paczki without null checks. _Uslugi takes its defaults from
        /// settings, but the parcel list starts empty.
        /// </summary>
        public _DaneWysylkiDPD()
        {
            Identyfikacja = new _IdentyfikacjaDPD();
            Nadawca = new _DaneAdresowe();
            Odbiorca = new _DaneAdresowe();
            Uslugi = new _Uslugi();
            Platnik = new _Platnik();
            Paczki = new List<_Paczka>();
        }

        /// <summary>
        /// Session id returned by the DPD service; Wyslij treats a value above 0 as a successful
        /// registration.
        /// </summary>
        private Int64 _sessionId;
        public Int64 sessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        /// <summary>
        /// Package id of the first returned package; it is also the key Wczytaj loads by and the id
        /// every saved parcel is linked to.
        /// </summary>
        private Int64 _packageId;
        public Int64 packageId
        {
            get { return _packageId; }
            set { _packageId = value; }
        }

        /// <summary>
        /// Waybill of the first parcel, shown to the user after registration; Wczytaj sets it to
        /// null when the column holds DBNull.
        /// </summary>
        private string _waybill;
        public string waybill
        {
            get { return _waybill; }
            set { _waybill = value; }
        }

        /// <summary>
        /// Sender address; Wyslij replaces missing values with fallbacks and strips dashes from the
        /// postal code.
        /// </summary>
        private _DaneAdresowe _Nadawca;
        public _DaneAdresowe Nadawca
        {
            get { return _Nadawca; }
            set { _Nadawca = value; }
        }

        /// <summary>
        /// Receiver address, sent as it stands except for dashes removed from the postal code; a
        /// null PostalCode throws inside Wyslij and ends in the error message box.
        /// </summary>
        private _DaneAdresowe _Odbiorca;
        public _DaneAdresowe Odbiorca
        {
            get { return _Odbiorca; }
            set { _Odbiorca = value; }
        }

        private _Uslugi _Uslugi;
        public _Uslugi Uslugi
        {
            get { return _Uslugi; }
            set { _Uslugi = value; }
        }

        /// <summary>
        /// Each entry becomes one parcel of the single package sent, in list order; an empty list
        /// sends a package with no parcels.
        /// </summary>
        private List<_Paczka> _Paczki;
        public List<_Paczka> Paczki
        {
            get { return _Paczki; }
            set { _Paczki = value; }
        }

        /// <summary>
        /// Wyslij checks CzyNadawca, then CzyOdbiorca, then CzyInny, and the first true flag
        /// decides the payer type; NrFIDPlatnika must parse as Int32 only when CzyInny is the flag
        /// chosen.
        /// </summary>
        private _Platnik _Platnik;
        public _Platnik Platnik
        {
            get { return _Platnik; }
            set { _Platnik = value; }
        }

        /// <summary>
        /// Supplies the login, password and master FID for the service call, the ID saved with the
        /// shipment, and the identification passed to label download.
        /// </summary>
        private _IdentyfikacjaDPD _Identyfikacja;
        public _IdentyfikacjaDPD Identyfikacja
        {
            get { return _Identyfikacja; }
            set { _Identyfikacja = value; }
        }

        /// <summary>
        /// The three reference numbers are sent unchanged as ref1 to ref3 and saved in the ref1 to
        /// ref3 columns that Wczytaj reads back.
        /// </summary>
        private string _NrReferencyjny1;
        public string NrReferencyjny1
        {
            get { return _NrReferencyjny1; }
            set { _NrReferencyjny1 = value; }
        }

        private string _NrReferencyjny2;
        public string NrReferencyjny2
        {
            get { return _NrReferencyjny2; }
            set { _NrReferencyjny2 = value; }
        }

        private string _NrReferencyjny3;
        public string NrReferencyjny3
        {
            get { return _NrReferencyjny3; }
            set { _NrReferencyjny3 = value; }
        }

        /// <summary>
        /// Reads back a shipment that Wyslij saved: numbers, references, services and payer from
        /// its row, sender and receiver from the stored address XML, parcels from the stored
        /// request, and the waybill of its first parcel.
        /// </summary>
        public void Wczytaj(string sConStr, Int64 packageId)
        { 
            // Takes the first row returned for the package id. With no row, Rows[0] throws, and
            // since Wczytaj catches nothing, the exception reaches the caller.
            System.Data.DataRow r = DB_DPD.DajPrzesylke(sConStr, packageId).Rows[0];
            // The Request column holds the XML of the package Wyslij sent; parcels and payer type
            // are recovered from it rather than from columns.
            OpenUMLFeV2.packageOpenUMLFeV1 przesylka = Pomocne.Pomocne.XmlDeserializeFromString<OpenUMLFeV2.packageOpenUMLFeV1>(r["Request"].ToString());
            this.sessionId = Convert.ToInt64(r["sessionId"]);
            this.packageId = packageId;
            // The as-string cast turns a DBNull column into null instead of throwing.
            this.waybill = r["waybill"] as string;
            this.NrReferencyjny1 = r["ref1"] as string;
            this.NrReferencyjny2 = r["ref2"] as string;
            this.NrReferencyjny3 = r["ref3"] as string;
            // The guarantee and the declared value's currency come from the services that were sent
            // (Wyslij always sends a services block).
            OpenUMLFeV2.servicesOpenUMLFeV2 usl = przesylka.services;
            // A Z shipment saved guarantee INTER, so kod becomes "INTER". A K shipment without a
            // guarantee, or with an untyped one, comes back as "STD".
            string kod = usl.guarantee != null && usl.guarantee.typeSpecified ? usl.guarantee.type.ToString() : "STD";
            // A currency is present only when Wyslij sent a declared value, so a non-null waluta
            // also serves as the PrzesylkaWartosciowa argument below.
            string waluta = usl.declaredValue != null ? usl.declaredValue.currency.ToString() : null;
            // Arguments follow the positional order of the _Uslugi constructor; DOX is passed as
            // false because it is not among the saved values.
            this.Uslugi = new _Uslugi(r["Typ"] as string, kod, waluta != null, Convert.ToDecimal(r["WartoscDeklarowana"]), Convert.ToDecimal(r["KwotaPobrania"]), waluta,
                Convert.ToBoolean(r["ROD"]), Convert.ToBoolean(r["COD"]), Convert.ToBoolean(r["CUD"]), false,
                Convert.ToBoolean(r["inPers"]), Convert.ToBoolean(r["privPers"]), Convert.ToBoolean(r["selfCol"]));
            // At most one flag ends up true, and a payer type other than these three leaves all of
            // them false. PayerFid is the third party's FID or the fidNadawcy value Wyslij saved,
            // so a receiver-paid shipment reads back the 0 saved for it.
            this.Platnik = new _Platnik()
            {
                CzyNadawca = przesylka.payerType == OpenUMLFeV2.payerTypeEnumOpenUMLFeV1.SENDER,
                CzyOdbiorca = przesylka.payerType == OpenUMLFeV2.payerTypeEnumOpenUMLFeV1.RECEIVER,
                CzyInny = przesylka.payerType == OpenUMLFeV2.payerTypeEnumOpenUMLFeV1.THIRD_PARTY,
                NrFIDPlatnika = r["PayerFid"].ToString()
            };
            this.Nadawca = Adres(r["addressSender"]);
            this.Odbiorca = Adres(r["addressReceiver"]);
            this.Paczki = new List<_Paczka>();
            // Dimensions are restored only where sizeX was marked specified, because _Paczka
            // ignores sizes otherwise; they come back as the whole numbers that were sent.
            foreach (OpenUMLFeV2.parcelOpenUMLFeV1 par in przesylka.parcels)
                this.Paczki.Add(new _Paczka(par.content, (decimal)par.weight, par.sizeXSpecified, par.sizeX, par.sizeY, par.sizeZ));
        }

        /// <summary>
        /// An address as Wyslij stored it: postal code without dashes, the contact name in name.
        /// </summary>
        static _DaneAdresowe Adres(object xml)
        {
            // The argument is converted with ToString, so a DBNull column reaches the deserializer
            // as an empty string.
            OpenUMLFeV2.packageAddressOpenUMLFeV1 a = Pomocne.Pomocne.XmlDeserializeFromString<OpenUMLFeV2.packageAddressOpenUMLFeV1>(xml.ToString());
            // Name and PhoneInternal stay null because the DPD address has a single name field,
            // which Wyslij filled from Contact; FID is the fid value that was sent.
            return new _DaneAdresowe(a.fid, a.countryCode, a.postalCode, a.company, null, a.address, a.city, a.phone, a.email, a.name, null);
        }

        /// <summary>
        /// Registers this shipment with DPD. It returns true only when the service gives a positive
        /// session id and the saving, label and printing steps that follow finish without an
        /// exception. Every failure is shown in a message box and yields false. Identyfikacja, both
        /// addresses, the services and the parcels must be filled beforehand.
        /// </summary>
        public bool Wyslij(string sConStr)
        {
            bool wynik = false;
            try
            {
                // Credentials for the call; masterFid also becomes the sender fid when the sender
                // pays.
                OpenUMLFeV2.authDataV1 auth = new authDataV1();
                auth.masterFidSpecified = true;
                auth.masterFid = this.Identyfikacja.masterFID;
                auth.login = this.Identyfikacja.login;
                auth.password = this.Identyfikacja.password;
                // fidNadawcy stays 0 unless the sender pays. It is used as the sender fid and,
                // unless a third party pays, in the database record.
                int fidNadawcy = 0;

                OpenUMLFeV2.packageOpenUMLFeV1 przesylka = new OpenUMLFeV2.packageOpenUMLFeV1();
                // The service takes an array, but only one package is built, and it is placed at
                // index 0.
                OpenUMLFeV2.packageOpenUMLFeV1[] przesylki = new packageOpenUMLFeV1[1];

                // The parcel array has the list's length, so index i of the request is the i-th
                // _Paczka.
                przesylka.parcels = new parcelOpenUMLFeV1[this.Paczki.Count];
                for (int i = 0; i < this.Paczki.Count; i++)
                {
                    parcelOpenUMLFeV1 par = new parcelOpenUMLFeV1();
                    par.content = this.Paczki[i].Zawartosc.ToString();
                    par.weightSpecified = true;
                    // The weight goes through text in the current culture both ways. For example,
                    // 12.5 formatted as "12,5" under a comma culture is parsed back as 12.5.
                    par.weight = double.Parse(this.Paczki[i].Waga.ToString());
                    // Without dimensions the three size fields stay unspecified, so the request
                    // leaves them out.
                    if (this.Paczki[i].PodanoWymiary)
                    {
                        par.sizeXSpecified = true;
                        par.sizeYSpecified = true;
                        par.sizeZSpecified = true;
                        // Dimensions are sent as whole numbers: a fractional value is rounded, and
                        // 30.00 goes out as 30.
                        par.sizeX = Convert.ToInt32(this.Paczki[i].WymiarX);
                        par.sizeY = Convert.ToInt32(this.Paczki[i].WymiarY);
                        par.sizeZ = Convert.ToInt32(this.Paczki[i].WymiarZ);
                    }
                    przesylka.parcels[i] = par;
                }

                OpenUMLFeV2.servicesOpenUMLFeV2 usl = new OpenUMLFeV2.servicesOpenUMLFeV2();

                // If several flags are set, the sender wins, then the receiver. With none set,
                // payerType keeps its default value but is still marked specified below.
                if (this.Platnik.CzyNadawca == true)
                {
                    fidNadawcy = auth.masterFid;
                    przesylka.payerType = OpenUMLFeV2.payerTypeEnumOpenUMLFeV1.SENDER;
                }
                else if (this.Platnik.CzyOdbiorca == true)
                {
                    przesylka.payerType = OpenUMLFeV2.payerTypeEnumOpenUMLFeV1.RECEIVER;
                }
                else if (this.Platnik.CzyInny == true)
                {
                    przesylka.payerType = OpenUMLFeV2.payerTypeEnumOpenUMLFeV1.THIRD_PARTY;
                    // Int32.Parse throws on a blank or non-numeric FID; the generic catch below
                    // shows the message.
                    przesylka.thirdPartyFID = Int32.Parse(this.Platnik.NrFIDPlatnika);
                    przesylka.thirdPartyFIDSpecified = true;
                }
                przesylka.payerTypeSpecified = true;

                OpenUMLFeV2.packageAddressOpenUMLFeV1 nad = new OpenUMLFeV2.packageAddressOpenUMLFeV1();
                // Every sender field passes through Extend.isNullOrEnpty with a fallback, "" for
                // text and "PL" for the country; the receiver fields below get no such fallback.
                nad.address = Extend.isNullOrEnpty(this.Nadawca.Address, "");
                nad.city = Extend.isNullOrEnpty(this.Nadawca.City, "");
                nad.company = Extend.isNullOrEnpty(this.Nadawca.Company, "");
                nad.countryCode = Extend.isNullOrEnpty(this.Nadawca.CountryCode, "PL");
                nad.email = Extend.isNullOrEnpty(this.Nadawca.Email, "");
                nad.fidSpecified = true;
                nad.fid = fidNadawcy;
                // The contact name is sent as the sender's name only when this setting is on;
                // otherwise name stays unset.
                if (Properties.Settings.Default.CzyDodacNazweWysylajacegoJakoNadawce)
                {
                    nad.name = Extend.isNullOrEnpty(this.Nadawca.Contact, "");
                }
                nad.phone = Extend.isNullOrEnpty(this.Nadawca.Phone, "");
                // Dashes are removed, so 31-564 is sent as 31564.
                nad.postalCode = Extend.isNullOrEnpty(this.Nadawca.PostalCode, "").Replace("-", "");
                przesylka.sender = nad;

                OpenUMLFeV2.packageAddressOpenUMLFeV1 odb = new OpenUMLFeV2.packageAddressOpenUMLFeV1();
                // Receiver fields are copied with no fallbacks, so nulls reach the request
                // unchanged.
                odb.address = this.Odbiorca.Address;
                odb.city = this.Odbiorca.City;
                odb.company = this.Odbiorca.Company;
                odb.countryCode = this.Odbiorca.CountryCode;
                odb.email = this.Odbiorca.Email;
                // fid is marked specified but never assigned, so the receiver goes out with the
                // field's default value.
                odb.fidSpecified = true;
                // Contact, not Name, fills the DPD name field.
                odb.name = this.Odbiorca.Contact;
                odb.phone = this.Odbiorca.Phone;
                odb.postalCode = this.Odbiorca.PostalCode.Replace("-", "");
                przesylka.receiver = odb;

                przesylka.ref1 = this.NrReferencyjny1;
                przesylka.ref2 = this.NrReferencyjny2;
                przesylka.ref3 = this.NrReferencyjny3;

                // A declared value is sent only when the value flag is set and the amount is
                // positive; with an amount of 0 the flag alone adds nothing.
                if (this.Uslugi.PrzesylkaWartosciowa == true)
                {
                    if (this.Uslugi.WartoscDeklarowana > 0)
                    {
                        OpenUMLFeV2.serviceDeclaredValueOpenUMLFeV1 deklarowanaWartosc = new OpenUMLFeV2.serviceDeclaredValueOpenUMLFeV1();
                        // The amount is sent as text with a dot; 1500,00 formatted under a comma
                        // culture becomes "1500.00".
                        deklarowanaWartosc.amount = this.Uslugi.WartoscDeklarowana.ToString().Replace(",",".");

                        // Only "PLN", "USD" and "EUR" are mapped. Any other Waluta, null included,
                        // leaves currency at its default value while currencySpecified is still
                        // set below.
                        switch (this.Uslugi.Waluta)
                        {
                            case "PLN":
                                deklarowanaWartosc.currency = OpenUMLFeV2.serviceCurrencyEnum.PLN;
                                break;
                            case "USD":
                                deklarowanaWartosc.currency = OpenUMLFeV2.serviceCurrencyEnum.USD;
                                break;
                            case "EUR":
                                deklarowanaWartosc.currency = OpenUMLFeV2.serviceCurrencyEnum.EUR;
                                break;
                        }

                        deklarowanaWartosc.currencySpecified = true;
                        usl.declaredValue = deklarowanaWartosc;
                    }
                }

                // Domestic (K) shipments may carry the optional services, while foreign (Z)
                // shipments get only the INTER guarantee; a declared value set above applies to
                // both.
                if (this.Uslugi.TypUslugi == "K")
                {
                    if (this.Uslugi.CUD == true)
                    {
                        OpenUMLFeV2.serviceCUDOpenUMLeFV1 przesylkaZwrotna = new OpenUMLFeV2.serviceCUDOpenUMLeFV1();
                        usl.cud = przesylkaZwrotna;
                    }

                    if (this.Uslugi.ROD == true)
                    {
                        OpenUMLFeV2.serviceRODOpenUMLFeV1 dokumentyZwrotne = new OpenUMLFeV2.serviceRODOpenUMLFeV1();
                        usl.rod = dokumentyZwrotne;
                    }

                    if (this.Uslugi.COD == true)
                    { 
                        OpenUMLFeV2.serviceCODOpenUMLFeV1 pobraniePoczta = new OpenUMLFeV2.serviceCODOpenUMLFeV1();
                        // Uses the same dot conversion as the declared value; the collected amount
                        // is always sent in PLN, whatever Waluta holds.
                        pobraniePoczta.amount = this.Uslugi.KwotaPobrania.ToString().Replace(",", ".");
                        pobraniePoczta.currency = OpenUMLFeV2.serviceCurrencyEnum.PLN;
                        pobraniePoczta.currencySpecified = true;
                        usl.cod = pobraniePoczta;
                    }

                    if (this.Uslugi.DoRakWlasnych == true)
                    {
                        OpenUMLFeV2.serviceInPersOpenUMLFeV1 doWlasnychRaczek = new OpenUMLFeV2.serviceInPersOpenUMLFeV1();
                        usl.inPers = doWlasnychRaczek;
                    }

                    if (this.Uslugi.OdbiorWlasny == true)
                    {
                        OpenUMLFeV2.serviceSelfColOpenUMLFeV1 odbiorWlasny = new OpenUMLFeV2.serviceSelfColOpenUMLFeV1();
                        // Self collection is always sent with receiver type COMP.
                        odbiorWlasny.receiver = OpenUMLFeV2.serviceSelfColReceiverTypeEnumOpenUMLFeV1.COMP;
                        odbiorWlasny.receiverSpecified = true;
                        usl.selfCol = odbiorWlasny;
                    }

                    if (this.Uslugi.AdresPrywatny == true)
                    {
                        OpenUMLFeV2.servicePrivPersOpenUMLFeV1 adresPrywatny = new OpenUMLFeV2.servicePrivPersOpenUMLFeV1();
                        usl.privPers = adresPrywatny;
                    }

                    // Inside this branch TypUslugi is always "K", so only KodUslugi decides; a null
                    // code is "STD", as in the shipment dialog. An unknown code other than "STD"
                    // still attaches a guarantee, with typeSpecified left false.
                    if (this.Uslugi.TypUslugi == "K" && (this.Uslugi.KodUslugi ?? "STD") != "STD")
                    {
                        OpenUMLFeV2.serviceGuaranteeOpenUMLFeV1 przesylkaKurierska = new OpenUMLFeV2.serviceGuaranteeOpenUMLFeV1();

                        // These are exact, case-sensitive comparisons, and at most one of the
                        // three can match.
                        if (this.Uslugi.KodUslugi == "TIME0930")
                        {
                            przesylkaKurierska.typeSpecified = true;
                            przesylkaKurierska.type = OpenUMLFeV2.serviceGuaranteeTypeEnumOpenUMLFeV1.TIME0930;
                        }
                        if (this.Uslugi.KodUslugi == "TIME1200")
                        {
                            przesylkaKurierska.typeSpecified = true;
                            przesylkaKurierska.type = OpenUMLFeV2.serviceGuaranteeTypeEnumOpenUMLFeV1.TIME1200;
                        }
                        if (this.Uslugi.KodUslugi == "SATURDAY")
                        {
                            przesylkaKurierska.typeSpecified = true;
                            przesylkaKurierska.type = OpenUMLFeV2.serviceGuaranteeTypeEnumOpenUMLFeV1.SATURDAY;
                        }

                        usl.guarantee = przesylkaKurierska;
                    }
                }
                else if (this.Uslugi.TypUslugi == "Z")
                {
                    //*************************************************************************
                    //***PRZESYLKA ZAGRANICZNA
                    //*************************************************************************
                    OpenUMLFeV2.serviceGuaranteeOpenUMLFeV1 przesylkaKurierska = new OpenUMLFeV2.serviceGuaranteeOpenUMLFeV1();

                    // Foreign shipments always use guarantee INTER; KodUslugi and the CUD, ROD,
                    // COD, inPers, selfCol and privPers flags are ignored for them.
                    przesylkaKurierska.typeSpecified = true;
                    przesylkaKurierska.type = OpenUMLFeV2.serviceGuaranteeTypeEnumOpenUMLFeV1.INTER;

                    usl.guarantee = przesylkaKurierska;
                }
                else
                { 
                        // Any TypUslugi other than "K" or "Z", including null or lower case, stops
                        // here before the service is called; the catch shows this text and Wyslij
                        // returns false.
                        throw new Exception("Typ usługi K/Z nie wypełniony.");
                }

                przesylka.services = usl;

                przesylki[0] = przesylka;

                // The endpoint URL is read from settings on every call.
                OpenUMLFeV2.DPDPackageObjServicesService DPD = new OpenUMLFeV2.DPDPackageObjServicesService();
                DPD.Url = Properties.Settings.Default.DPDPackageObjServicesService;

                // A SOAP fault from the service surfaces as SoapException and is handled by the
                // first catch.
                OpenUMLFeV2.packagesGenerationResponseV1 wynikWysylki = DPD.generatePackagesNumbersV1(przesylki, OpenUMLFeV2.pkgNumsGenerationPolicyV1.ALL_OR_NOTHING, true, auth);

                this.sessionId = wynikWysylki.sessionId;
                // Only the first package feeds packageId. The waybill of its first parcel is read
                // below once the shipment is registered; every parcel's waybill is stored per parcel.
                this.packageId = wynikWysylki.packages[0].packageId;
                // The identification ID is saved with the shipment; the status text is saved and
                // is also shown on failure.
                int idIdentyfikacji = Identyfikacja.ID;
                string packageStatus = wynikWysylki.status.ToString();

                // A positive session id is the only success test; the status value itself is not
                // compared.
                if (sessionId > 0)
                {
                    this.waybill = wynikWysylki.packages[0].parcels[0].waybill;
                    // The request, the whole response, both addresses and the services are saved
                    // as XML; Wczytaj later deserializes the Request column and the two address
                    // columns.
                    bool czyPrzesylkaZapisana = DB_DPD.ZapiszPrzesylke(sConStr,
                        sessionId,
                        packageId,
                        idIdentyfikacji,
                        Paczki.Count,
                        Pomocne.Pomocne.XmlSerializeToString(przesylka),
                        Pomocne.Pomocne.XmlSerializeToString(wynikWysylki),
                        packageStatus,
                        Pomocne.Pomocne.XmlSerializeToString(nad),
                        Pomocne.Pomocne.XmlSerializeToString(odb),
                        Pomocne.Pomocne.XmlSerializeToString(usl),
                        przesylka.thirdPartyFIDSpecified ? przesylka.thirdPartyFID : fidNadawcy,
                        Uslugi.WartoscDeklarowana,
                        Uslugi.CUD,
                        Uslugi.ROD,
                        Uslugi.COD,
                        Uslugi.KwotaPobrania, 
                        Uslugi.DoRakWlasnych, 
                        Uslugi.OdbiorWlasny,
                        Uslugi.AdresPrywatny, 
                        NrReferencyjny1, NrReferencyjny2, NrReferencyjny3,
                        Uslugi.TypUslugi,
                        false);


                    // Parcel ids are gathered across every returned package in response order, and
                    // each parcel is saved under the first package's id with its own waybill.
                    List<Int64> parcelIds = new List<long>();
                    foreach (OpenUMLFeV2.packagePGRV1 package in wynikWysylki.packages)
                    {
                        foreach (OpenUMLFeV2.parcelPGRV1 parcel in package.parcels)
                        {
                            parcelIds.Add(parcel.parcelId);

                            bool czyPaczkaZapisana = DB_DPD.ZapiszPaczke(
                                sConStr,
                                parcel.parcelId,
                                packageId,
                                parcel.waybill,
                                true);

                        }
                    }

                    // Labels are fetched one parcel at a time, each call passing a one-element id
                    // list, and saved per parcel id; printing below reads them back from the
                    // database.
                    for (int i = 0; i < parcelIds.Count; i++)
                    {
                        List<Int64> parcelIdsEtyk = new List<long>();
                        parcelIdsEtyk.Add(parcelIds[i]);
                        byte[] etykieta = DPD_InOut.PobierzEtykiety(this.Identyfikacja, parcelIdsEtyk, Uslugi.TypUslugi);
                        bool czyEtykietaZapisana = DB_DPD.ZapiszEtykiete(sConStr, parcelIds[i], etykieta, true);
                    }

                    // Printing is considered only when this setting is on. If
                    // CzyWydrukPrzesylkiPoZapisie is also on, the || skips the prompt and prints;
                    // otherwise the user is asked.
                    if (Properties.Settings.Default.CzyPytacoWydrukWydrukPrzesylkiPoZapisie)
                    {
                        if (Properties.Settings.Default.CzyWydrukPrzesylkiPoZapisie ||
                            RadMessageBox.Show("Czy wydrukować etykiety przesyłki.", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo,
                                                       Telerik.WinControls.RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            for (int i = 0; i < parcelIds.Count; i++)
                            {
                                byte[] etykieta = DB_DPD.PobierzEtykiete(sConStr, parcelIds[i]);
                                // Each label is printed IleKopiiWydrukuEtykiety times, so 2 gives
                                // two copies and 0 or less prints none.
                                for (int i2 = 1; i2 <= Properties.Settings.Default.IleKopiiWydrukuEtykiety; i2++)
                                    Pomocne.Pomocne.WydrukujPDF(etykieta);
                            }
                        }
                    }

                    // Only the first parcel's waybill is shown.
                    if (Properties.Settings.Default.CzyInformowacONumerzePrzesylki)
                    {
                        RadMessageBox.Show(String.Format("Zarejestrowano przesyłkę.\nNumer: {0}.", this.waybill), "Przesyłka");
                    }

                    // The result becomes true only after saving, label download and optional
                    // printing finish without an exception.
                    wynik = true;
                }
                else
                {
                    // The error text joins the invalid-field messages of the first package and then
                    // of each of its parcels, each followed by "; ". An absent list is skipped.
                    string info = "";
                    for (int i = 0; wynikWysylki.packages[0].invalidFields != null && i < wynikWysylki.packages[0].invalidFields.Length; i++)
                    {
                        info = String.Format("{0}{1}; ", info, wynikWysylki.packages[0].invalidFields[i].info);
                    }
                    for (int i = 0; wynikWysylki.packages[0].parcels != null && i < wynikWysylki.packages[0].parcels.Length; i++)
                    {
                        OpenUMLFeV2.invalidFieldPGRV1[] pola = wynikWysylki.packages[0].parcels[i].invalidFields;
                        for (int i2 = 0; pola != null && i2 < pola.Length; i2++)
                        {
                            info = String.Format("{0}{1}; ", info, pola[i2].info);
                        }
                    }

                    // The status goes on the first line and the joined field messages on the next.
                    RadMessageBox.Show(String.Format("{0}:\n{1}", packageStatus, info), "Komunikat nieudanej wysyłki.");
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // SOAP faults and all other exceptions, such as a FormatException from the payer
                // FID or errors while saving or printing, are only shown. wynik then stays false
                // even if the shipment had already been registered and sessionId and packageId
                // were set.
                RadMessageBox.Show(ex.Message, "DPD Wyslij");
            }
            catch (Exception ex) 
            {
                RadMessageBox.Show(ex.Message, "DPD Wyslij");
            }

            return wynik;

        }
    }

    /// <summary>
    /// One parcel: content, weight and optional dimensions. Dimensions are stored only when
    /// PodanoWymiary is true at construction; otherwise they stay 0.
    /// </summary>
    [Serializable]
    public class _Paczka
    {
        /// <summary>
        /// Defaults come from settings; the size settings are read only when the dimensions setting
        /// is checked.
        /// </summary>
        public _Paczka()
        {
            Zawartosc = Properties.Settings.Default.Paczka_Zawartosc_Tekst;
            Waga = Properties.Settings.Default.Paczka_Waga_Wartosc;
            PodanoWymiary = Properties.Settings.Default.Paczka_Wymiary_Checked;
            if (PodanoWymiary)
            {
                WymiarX = Properties.Settings.Default.Paczka_Size_X_Wartosc;
                WymiarY = Properties.Settings.Default.Paczka_Size_Y_Wartosc;
                WymiarZ = Properties.Settings.Default.Paczka_Size_Z_Wartosc;
            }
        }
        /// <summary>
        /// Used by Wczytaj; sizes passed with _PodanoWymiary false are discarded and stay 0.
        /// </summary>
        public _Paczka(string _zawartosc, decimal _waga, bool _PodanoWymiary = false, decimal _wymX = 0, decimal _wymY = 0, decimal _wymZ = 0)
        {
            this.Zawartosc = _zawartosc;
            this.Waga = _waga;
            this.PodanoWymiary = _PodanoWymiary;
            if (this.PodanoWymiary)
            {
                this.WymiarX = _wymX;
                this.WymiarY = _wymY;
                this.WymiarZ = _wymZ;
            }
        }

        private string _Zawartosc;
        public string Zawartosc
        {
            get { return _Zawartosc; }
            set { _Zawartosc = value; }
        }

        /// <summary>
        /// Wyslij sends WymiarX to WymiarZ only when this is true; setting it later without sizes
        /// sends zeros.
        /// </summary>
        private bool _PodanoWymiary;
        public bool PodanoWymiary
        {
            get { return _PodanoWymiary; }
            set { _PodanoWymiary = value; }
        }

        /// <summary>
        /// Always sent, marked specified, as a double after the text round trip in Wyslij.
        /// </summary>
        private decimal _Waga;
        public decimal Waga
        {
            get { return _Waga; }
            set { _Waga = value; }
        }

        private decimal _WymiarX;
        public decimal WymiarX
        {
            get { return _WymiarX; }
            set { _WymiarX = value; }
        }

        private decimal _WymiarY;
        public decimal WymiarY
        {
            get { return _WymiarY; }
            set { _WymiarY = value; }
        }

        private decimal _WymiarZ;
        public decimal WymiarZ
        {
            get { return _WymiarZ; }
            set { _WymiarZ = value; }
        }
    }

    /// <summary>
    /// Address of a sender or receiver. Wyslij sends Contact as the DPD name and never sends Name,
    /// FID or PhoneInternal. Wczytaj fills Contact and leaves Name and PhoneInternal null.
    /// </summary>
    [Serializable]
    public class _DaneAdresowe
    {
        /// <summary>
        /// Leaves every field null or 0; a receiver built this way makes Wyslij throw on the null
        /// PostalCode.
        /// </summary>
        public _DaneAdresowe() { }

        private int _FID;
        public int FID
        {
            get { return _FID; }
            set { _FID = value; }
        }

        private string _CountryCode;
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }

        private string _PostalCode;
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; }
        }

        private string _Company;
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _Contact;
        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        private string _PhoneInternal;
        public string PhoneInternal
        {
            get { return _PhoneInternal; }
            set { _PhoneInternal = value; }
        }

        /// <summary>
        /// Arguments are positional, with Name fifth and Contact tenth; swapping them changes the
        /// value Wyslij sends as the name.
        /// </summary>
        public _DaneAdresowe(int _FID,
            string _CountryCode,
            string _PostalCode,
            string _Company,
            string _Name,
            string _Address,
            string _City,
            string _Phone,
            string _Email,
            string _Contact,
            string _PhoneInternal)
        {
            this.FID = _FID;
            this.CountryCode = _CountryCode;
            this.PostalCode = _PostalCode;
            this.Company = _Company;
            this.Name = _Name;
            this.Address = _Address;
            this.City = _City;
            this.Phone = _Phone;
            this.PhoneInternal = _PhoneInternal;
            this.Email = _Email;
            this.Contact = _Contact;
        }
    }

    /// <summary>
    /// Service selection for a shipment. Which fields Wyslij reads depends on TypUslugi: K uses the
    /// flags and KodUslugi, while Z uses none of them. PrzesylkaWartosciowa, WartoscDeklarowana and
    /// Waluta apply to both.
    /// </summary>
    [Serializable]
    public class _Uslugi
    {
        /// <summary>
        /// Defaults to a domestic shipment with flags from settings. KodUslugi and Waluta stay null
        /// and KwotaPobrania stays 0, so Wyslij treats the code as STD and a declared value gets no
        /// mapped currency.
        /// </summary>
        public _Uslugi() 
        {
            this.TypUslugi = "K";
            this.WartoscDeklarowana = Properties.Settings.Default.Uslugi_WartoscDeklarowana_Wartosc;
            this.AdresPrywatny = Properties.Settings.Default.Uslugi_AdresPrywatny_Checked;
            this.COD = Properties.Settings.Default.Uslugi_COD_Checked;
            this.CUD = Properties.Settings.Default.Uslugi_CUD_Checked;
            this.DoRakWlasnych = Properties.Settings.Default.Uslugi_DoRakWlasnych_Checked;
            this.OdbiorWlasny = Properties.Settings.Default.Uslugi_OdbiorWlasny_Checked;
            this.DOX = Properties.Settings.Default.Uslugi_DOX_Checked;
            this.PrzesylkaWartosciowa = Properties.Settings.Default.Uslugi_Przesylka_Wartosciowa_Checked;
            this.ROD = Properties.Settings.Default.Uslugi_ROD_Checked;
        }

        /// <summary>K - przesyłka krajowa, Z - przesyłka zagraniczna</summary>
        private string _TypUslugi;
        public string TypUslugi
        {
            get { return _TypUslugi; }
            set { _TypUslugi = value; }
        }

        /// <summary>Kod usługi np.: Standard, 9:30, 12:00, Saturday</summary>
        private string _KodUslugi;
        public string KodUslugi
        {
            get { return _KodUslugi; }
            set { _KodUslugi = value; }
        }

        /// <summary>Przesyłka wartościowa (ubezpieczona)</summary>
        private bool _PrzesylkaWartosciowa;
        public bool PrzesylkaWartosciowa
        {
            get { return _PrzesylkaWartosciowa; }
            set { _PrzesylkaWartosciowa = value; }
        }

        /// <summary>wartość deklarowania przesyłki wartościowej</summary>
        private decimal _WartoscDeklarowana;
        public decimal WartoscDeklarowana
        {
            get { return _WartoscDeklarowana; }
            set { _WartoscDeklarowana = value; }
        }

        /// <summary>
        /// Amount collected from the receiver, sent only when COD is set on a K shipment, and
        /// always in PLN.
        /// </summary>
        private decimal _KwotaPobrania;
        public decimal KwotaPobrania
        {
            get { return _KwotaPobrania; }
            set { _KwotaPobrania = value; }
        }

        /// <summary>
        /// Currency of the declared value; Wyslij recognises only "PLN", "USD" and "EUR".
        /// </summary>
        private string _Waluta;
        public string Waluta
        {
            get { return _Waluta; }
            set { _Waluta = value; }
        }

        private bool _ROD;
        public bool ROD
        {
            get { return _ROD; }
            set { _ROD = value; }
        }

        private bool _COD;
        public bool COD
        {
            get { return _COD; }
            set { _COD = value; }
        }

        private bool _CUD;
        public bool CUD
        {
            get { return _CUD; }
            set { _CUD = value; }
        }

        /// <summary>
        /// Wyslij does not read this flag, and Wczytaj restores it as false.
        /// </summary>
        private bool _DOX;
        public bool DOX
        {
            get { return _DOX; }
            set { _DOX = value; }
        }

        private bool _DoRakWlasnych;
        public bool DoRakWlasnych
        {
            get { return _DoRakWlasnych; }
            set { _DoRakWlasnych = value; }
        }

        private bool _AdresPrywatny;
        public bool AdresPrywatny
        {
            get { return _AdresPrywatny; }
            set { _AdresPrywatny = value; }
        }

        private bool _OdbiorWlasny;
        public bool OdbiorWlasny
        {
            get { return _OdbiorWlasny; }
            set { _OdbiorWlasny = value; }
        }

        /// <summary>
        /// Wczytaj calls this with positional arguments in this order; swapping two booleans
        /// silently changes which service is sent.
        /// </summary>
        public _Uslugi(
            string _TypUslugi,
            string _KodUslugi,
            bool _PrzesylkaWartosciowa,
            decimal _WartoscDeklarowana,
            decimal _KwotaPobrania,
            string _Waluta,
            bool _ROD,
            bool _COD,
            bool _CUD,
            bool _DOX,
            bool _DoRakWlasnych,
            bool _AdresPrywatny,
            bool _OdbiorWlasny)
        {
            this.TypUslugi = _TypUslugi;
            this.KodUslugi = _KodUslugi;
            this.PrzesylkaWartosciowa = _PrzesylkaWartosciowa;
            this.WartoscDeklarowana = _WartoscDeklarowana;
            this.KwotaPobrania = _KwotaPobrania;
            this.Waluta = _Waluta;
            this.ROD = _ROD;
            this.COD = _COD;
            this.CUD = _CUD;
            this.DOX = _DOX;
            this.DoRakWlasnych = _DoRakWlasnych;
            this.AdresPrywatny = _AdresPrywatny;
            this.OdbiorWlasny = _OdbiorWlasny;
        }
    }
}
